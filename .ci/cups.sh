#!/usr/bin/env bash
# Startet CUPS (falls nicht schon laeuft) und richtet den virtuellen PDF-Drucker (cups-pdf) als Standarddrucker ein:
# der Stand-in fuer einen Drucker. Gedruckte Seiten landen als PDF im Ordner "Out" aus /etc/cups/cups-pdf.conf
# (${HOME}/PDF des druckenden Benutzers).
set -eu
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  /usr/sbin/cupsd
  for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
