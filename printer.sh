#!/usr/bin/env bash
# Makes sure CUPS runs with a PDF printer as the default printer (prints land in ~/PDF).
set -eu
if ! lpstat -r >/dev/null 2>&1; then
    mkdir -p /run/cups
    setsid cupsd -f >/dev/null 2>&1 < /dev/null &
    for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
fi
lpadmin -d PDF
