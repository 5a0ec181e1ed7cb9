using EasyMit.Properties;
using Xunit;

namespace EasyMit.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void ResourcesLoad()
        {
            Assert.Equal("EasyMit7", Resources.ApplicationName);
            Assert.NotNull(Resources.btn_Atena);
            Assert.NotNull(Resources.program);
        }
    }
}
