#!/bin/sh
# The print job end to end: an invoice of this run's must reach the printer NPI685426 unchanged.
cd "$(dirname "$0")"
sh stubs/setup >/dev/null || exit 1
dotnet build src/SOURCES/UPSILON_Print_Invoice/UPSILON_Print_Invoice || exit 1
f=/xampp/htdocs/Upsilon_POS/generated_reports/invoice.pdf
mkdir -p ${f%/*} && rm -f /tmp/NPI685426.prn
printf '#!%s\ninvoice %s\n' "$PWD/stubs/printto" "$$-$(date +%s%N)" > $f && chmod +x $f
mono src/SOURCES/UPSILON_Print_Invoice/UPSILON_Print_Invoice/bin/Debug/net48/UPSILON_Print_Invoice.exe &&
cmp $f /tmp/NPI685426.prn && echo '1 passed, 0 failed' && exit
echo '0 passed, 1 failed'; exit 1
