#!/bin/sh
# The print job end to end: an invoice of this run's must reach the printer NPI685426 unchanged.
cd "$(dirname "$0")"
sh stubs/setup >/dev/null || exit 1
dotnet build src/SOURCES/UPSILON_Print_Invoice/UPSILON_Print_Invoice || exit 1
f=/xampp/htdocs/Upsilon_POS/generated_reports/invoice.pdf
p=/tmp/NPI685426.prn x=src/SOURCES/UPSILON_Print_Invoice/UPSILON_Print_Invoice/bin/Debug/net48/UPSILON_Print_Invoice.exe
mkdir -p ${f%/*} && rm -f $p
printf '#!%s\ninvoice %s\n' "$PWD/stubs/printto" "$$-$(date +%s%N)" > $f && chmod +x $f
mono $x && cmp $f $p && rm $p &&
OPEN=0 mono $x && cmp $f $p && echo '2 passed, 0 failed' && exit
echo failed; exit 1
