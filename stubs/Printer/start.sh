#!/usr/bin/env bash
# Stand-in for the Windows print spooler: CUPS with the PDF printer (cups-pdf). Starts cupsd
# (as root) and adds the queue PDF, the default printer, which writes each job as a PDF file into
# /var/spool/cups-pdf/out. Needs the Debian packages cups and printer-driver-cups-pdf.
# Run again safely: an existing queue is kept.
set -euo pipefail
OUT=/var/spool/cups-pdf/out
mkdir -p "$OUT"
chmod 1777 "$OUT"
sed -i "s|^Out .*|Out $OUT|" /etc/cups/cups-pdf.conf
running() { lpstat -r 2>/dev/null | grep -q 'scheduler is running'; }
if ! running; then
    cupsd
    for i in $(seq 50); do running && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
fi
lpadmin -d PDF
cupsenable PDF
cupsaccept PDF
lpstat -p PDF
