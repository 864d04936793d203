#!/usr/bin/env bash
# Installs what is missing, builds the solution, starts MariaDB and the stand-ins on 127.0.0.1,
# runs the tests under Mono and Xvfb, and stops what it started.
set -euo pipefail
source "$(dirname "$0")/lib.sh"
install_missing
build_all
trap stop_all EXIT
rm -rf "$RUN/mariadb" "$RUN/database.loaded" "$RUN/mail"

RUNNER="$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)"
TESTS="$ROOT/tests/VidyalayaWin.Tests/bin/$CONFIG/VidyalayaWin.Tests.dll"
export RUN_DIR="$RUN"
# Each test class runs in a Mono process of its own, in a time limit, on a newly loaded database (and
# stand-ins started again on it: the outside-services stand-in makes its portal tables at its start):
# now and then Mono's drawing library (libgdiplus) aborts while freeing a font, and Mono then hangs.
# Such a run leaves no results, and its class is run once more.
rm -rf "$RUN/test-results"
mkdir -p "$RUN/test-results"
missing=0
set +e
for class in $(sed -n 's/^ *public class \([A-Za-z0-9]*Tests\)\b.*/\1/p' "$ROOT"/tests/VidyalayaWin.Tests/*.cs | sort); do
    for _ in 1 2; do
        stop_all
        start_mariadb
        load_database
        start_standins
        with_display timeout -k 10 900 mono "$RUNNER" "$TESTS" -noshadow -parallel none \
            -class "VidyalayaWin.Tests.$class" -xml "$RUN/test-results/$class.xml"
        [ -s "$RUN/test-results/$class.xml" ] && break
    done
    [ -s "$RUN/test-results/$class.xml" ] || { echo "$class: no results" >&2; missing=$((missing + 1)); }
done
set -e
python3 - "$RUN/test-results" "$missing" <<'PY'
import sys, pathlib, xml.etree.ElementTree as ET
passed = failed = skipped = 0
missing = int(sys.argv[2])
for f in pathlib.Path(sys.argv[1]).glob("*.xml"):
    a = ET.parse(f).getroot().find("assembly")
    passed += int(a.get("passed"))
    failed += int(a.get("failed")) + int(a.get("errors", 0))
    skipped += int(a.get("skipped"))
print(f"{passed} passed, {failed} failed, {skipped} skipped, {missing} classes without results")
sys.exit(1 if failed or missing else 0)
PY
