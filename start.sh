#!/usr/bin/env bash
# Starts the program: builds it if needed, then runs it with Mono.
set -euo pipefail
cd "$(dirname "$0")"
# the program builds its paths with backslashes; Mono maps them for file calls
export MONO_IOMAP=all
exe=src/bin/Release/net48/EasyMit.exe
[ -f "$exe" ] || dotnet build src/EasyMit.csproj -c Release -v quiet -nologo
# prints go to the PDF printer (CUPS + cups-pdf)
lpstat -p PDF >/dev/null 2>&1 || ./printer.sh
# %APPDATA% is $XDG_CONFIG_HOME (~/.config) under Mono; the data lives below it
mkdir -p "${XDG_CONFIG_HOME:-$HOME/.config}"
# without a display the window opens on a virtual one
if [ -z "${DISPLAY:-}" ]; then
    log=$(mktemp)
    Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$log" >/dev/null 2>&1 &
    trap 'kill $! 2>/dev/null || true' EXIT
    for i in $(seq 50); do [ -s "$log" ] && break; sleep 0.1; done
    export DISPLAY=":$(cat "$log")"
    echo "virtual display $DISPLAY"
fi
# the program runs in the Japanese culture, as on a Japanese Windows (dates such as yy/MM/dd);
# FC_LANG=en keeps fontconfig from putting Japanese fonts, whose taller lines Mono's fixed-height
# labels do not draw, in place of the Windows font names (Japanese glyphs still come from them)
LANG=ja_JP.UTF-8 FC_LANG=en mono "$exe" "$@"
