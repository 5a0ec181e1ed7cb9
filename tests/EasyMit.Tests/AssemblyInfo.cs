using Xunit;

// Windows Forms and the program's static data paths are not safe to drive from parallel threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
