#!/bin/bash
# ./run.sh test   builds everything and runs the tests (always under their own Xvfb)
# ./run.sh start  builds the program and starts it (under Xvfb when there is no display), with the
#                 SQL Server stand-in on a free port (MIVAVEL_SQL_PORT fixes one) and its databases in
#                 MIVAVEL_SQL_DATA (default ~/.local/share/MIVAVEL/sql); MIVAVEL_SQL_SERVER tells the
#                 program's settings where it listens ("127.0.0.1,PORT"); beside it the e-invoice service
#                 stand-in on MIVAVEL_EINV_PORT (default 18790) with its invoices and partner account in
#                 MIVAVEL_EINV_DATA (default ~/.local/share/MIVAVEL/einvoice); it prints the address,
#                 PartnerGUID and PartnerToken that the invoice settings (tblHoaDonDT) must hold.
#                 An optional tax code names the settings files (System.Uml<MST>.dll, config<MST>.dll)
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
build() {
  dotnet build -nologo -v q stubs/SqlServer/SqlServer.csproj
  dotnet build -nologo -v q stubs/EInvoice/EInvoice.csproj
  dotnet build -nologo -v q tests/MIVAVEL.Tests.csproj
}
start_sql() {
  local dir="${MIVAVEL_SQL_DATA:-$HOME/.local/share/MIVAVEL/sql}" log
  mkdir -p "$dir"; log="$dir/server.log"; : > "$log"
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "${MIVAVEL_SQL_PORT:-0}" "$dir" $$ > "$log" 2>&1 &
  for _ in $(seq 100); do grep -q '^listening' "$log" && break; sleep 0.1; done
  MIVAVEL_SQL_SERVER=$(sed -n 's/^listening on //p' "$log")
  [ -n "$MIVAVEL_SQL_SERVER" ] || { cat "$log"; exit 1; }
  export MIVAVEL_SQL_SERVER
}
start_einv() {
  local dir="${MIVAVEL_EINV_DATA:-$HOME/.local/share/MIVAVEL/einvoice}" log
  mkdir -p "$dir"; log="$dir/server.log"; : > "$log"
  [ -s "$dir/account" ] || echo "$(cat /proc/sys/kernel/random/uuid) $(cat /proc/sys/kernel/random/uuid | tr -d -)" > "$dir/account"
  read -r guid token < "$dir/account"
  dotnet stubs/EInvoice/bin/Debug/net10.0/EInvoice.dll "${MIVAVEL_EINV_PORT:-18790}" "$dir" "$guid" "$token" $$ > "$log" 2>&1 &
  for _ in $(seq 100); do grep -q '^listening' "$log" && break; sleep 0.1; done
  grep -q '^listening' "$log" || { cat "$log"; exit 1; }
  echo "e-invoice service (invoice settings): eServer $(sed -n 's/^listening on //p' "$log")  PartnerGUID $guid  PartnerToken $token"
}
# The program's system settings file (BienTc.Fini: System.Uml<tax code>.dll beside the program,
# an INI file read through LordaBex.Inf): section SERVER, Srvname = the stand-in's address, written
# on every start; User and Pass (the server login) are kept once the file has them.
settings() {
  local f="src/bin/Debug/net48/System.Uml$1.dll"
  if [ -f "$f" ] && grep -q '^Srvname=' "$f"; then
    sed -i "s/^Srvname=.*/Srvname=$MIVAVEL_SQL_SERVER/" "$f"
  else
    printf '[SERVER]\nSrvname=%s\nUser=sa\nPass=sa\n' "$MIVAVEL_SQL_SERVER" >> "$f"
  fi
  # Help > Ebook downloads from section WEB, EBOOK: a file on this machine unless set otherwise.
  grep -q '^EBOOK=' "$f" || printf '[WEB]\nEBOOK=file://%s/EBOOK-THUE.chm\n' "${MIVAVEL_DOWNLOAD:-$HOME/.local/share/MIVAVEL/download}" >> "$f"
}
xvfb() { xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; }
xrun() {
  if [ -z "$DISPLAY" ]; then xvfb "$@"; else "$@"; fi
}
case "$1" in
  test)
    build
    out=tests/bin/Debug/net48
    rm -f tests/results.xml
    set +e
    xvfb mono "$out/runner/xunit.console.exe" "$out/MIVAVEL.Tests.dll" -noshadow -xml tests/results.xml
    rc=$?
    set -e
    python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('tests/results.xml').getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors'))} failed")
PY
    exit $rc
    ;;
  start)
    build
    shift
    start_sql
    start_einv
    settings "$1"
    # The program reads its files (notify.wav, theme.dat) from the folder it starts in.
    cd src/bin/Debug/net48
    xrun mono MIVAVEL.exe "$@"
    ;;
  *)
    echo "usage: $0 test|start [tax code]"; exit 2 ;;
esac
