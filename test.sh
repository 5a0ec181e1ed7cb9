#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# the program keeps its data under %APPDATA% (~/.config under Mono): a fresh one for each run
export XDG_CONFIG_HOME=$(mktemp -d)
dotnet build tests/EasyMit.Tests -c Release -v quiet -nologo
log=$(mktemp)
if [ -z "${DISPLAY:-}" ]; then
    Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$log" >/dev/null 2>&1 &
    trap 'kill $! 2>/dev/null || true' EXIT
    for i in $(seq 50); do [ -s "$log" ] && break; sleep 0.1; done
    export DISPLAY=":$(cat "$log")"
fi
set +e
# the runner is run from beside the program: Mono's Application.StartupPath is argv[0]'s folder,
# which must be the program's folder (template\*.tpf, 用紙情報) as when EasyMit.exe runs
bin=tests/EasyMit.Tests/bin/Release/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* "$bin"/
LANG=ja_JP.UTF-8 FC_LANG=en mono "$bin"/xunit.console.exe "$bin"/EasyMit.Tests.dll -noshadow "$@" | tee "$log"
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
