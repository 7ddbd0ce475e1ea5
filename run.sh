#!/usr/bin/env bash
# bash run.sh test     build the tests and run them in the 32-bit Mono runtime
# bash run.sh example  build the example program and run it in the 32-bit Mono runtime
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")"

case "${1:-}" in
  test)
    bash tools/run32.sh
    dotnet build tests/Backend.Tests.csproj
    pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
    rm -f tests/xunit-results.xml
    rc=0
    bash tools/run32.sh "$pkgs/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
      tests/bin/Debug/net48/Backend.Tests.dll -xml tests/xunit-results.xml || rc=$?
    python3 - tests/xunit-results.xml <<'PY' || rc=1
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().findall('assembly')
passed = sum(int(x.get('passed', 0)) for x in a)
failed = sum(int(x.get('failed', 0)) for x in a)
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed else 0)
PY
    exit $rc
    ;;
  example)
    bash tools/run32.sh
    dotnet build example/Example.csproj
    bash tools/run32.sh example/bin/Debug/net48/Example.exe
    ;;
  *)
    echo "usage: bash run.sh test|example" >&2
    exit 2
    ;;
esac
