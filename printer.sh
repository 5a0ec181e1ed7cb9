#!/usr/bin/env bash
# Makes sure CUPS runs with a PDF printer as the default printer (prints land in ~/PDF).
set -eu
running() { LC_ALL=C lpstat -r 2>/dev/null | grep -q 'scheduler is running'; }
if ! running; then
    mkdir -p /run/cups
    setsid cupsd -f >/dev/null 2>&1 < /dev/null &
    for i in $(seq 50); do running && break; sleep 0.2; done
fi
# cups-pdf turns the PostScript that Mono prints (cairo) into PDF with Ghostscript. cairo puts the
# ASCII and the other characters of one font into two fonts of the same name; Ghostscript takes them
# for one font and draws the characters whose codes clash as images without text (under ja_JP, where
# one font, IPA明朝 for ＭＳ 明朝, has both, e.g. 〒 and postcode digits). This printer's own
# settings (cups-pdf:/PDF reads cups-pdf-PDF.conf) name each font by the name cairo defines it under.
cat > /etc/cups/cups-pdf-PDF.conf <<'CONF'
Out ${HOME}/PDF
Grp lpadmin
DecodeHexStrings 1
GSCall %s -q -dCompatibilityLevel=%s -dNOPAUSE -dBATCH -dSAFER -sDEVICE=pdfwrite -sOutputFile="%s" -dAutoRotatePages=/PageByPage -dAutoFilterColorImages=false -dColorImageFilter=/FlateEncode -dPDFSETTINGS=/prepress -c '/definefont { 1 index type /nametype eq 1 index wcheck and { dup /FontName 3 index put } if //definefont } bind def' -f %s
CONF
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/PDF -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
fi
lpadmin -p PDF -v cups-pdf:/PDF
lpadmin -d PDF
