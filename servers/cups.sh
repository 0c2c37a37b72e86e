#!/usr/bin/env bash
# Starts the local print server (CUPS, Debian packages cups and printer-driver-cups-pdf) with one
# printer, "PDF" (cups-pdf), as the default destination of `lp`. Idempotent: a running cupsd and an
# existing printer are kept. Each printed job is saved as a PDF by cups-pdf (root's jobs go to
# ~/PDF, see /etc/cups/cups-pdf.conf); `lpstat -W completed -o PDF` lists the jobs printed.
set -euo pipefail
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  /usr/sbin/cupsd
  for _ in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d PDF
cupsenable PDF
cupsaccept PDF
