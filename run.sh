#!/bin/bash
# ./run.sh test   builds everything and runs the tests (under Xvfb when there is no display)
# ./run.sh start  builds the program and starts it (under Xvfb when there is no display)
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
build() {
  dotnet build -nologo -v q tests/MIVAVEL.Tests.csproj
}
xrun() {
  if [ -z "$DISPLAY" ]; then xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; else "$@"; fi
}
case "$1" in
  test)
    build
    out=tests/bin/Debug/net48
    set +e
    xrun mono "$out/runner/xunit.console.exe" "$out/MIVAVEL.Tests.dll" -noshadow -xml tests/results.xml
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
    xrun mono src/bin/Debug/net48/MIVAVEL.exe "$@"
    ;;
  *)
    echo "usage: $0 test|start [tax code]"; exit 2 ;;
esac
