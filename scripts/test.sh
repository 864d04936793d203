#!/usr/bin/env bash
# Installs what is missing, builds the solution, starts MariaDB and the stand-ins on 127.0.0.1,
# runs the tests under Mono and Xvfb, and stops what it started.
set -euo pipefail
source "$(dirname "$0")/lib.sh"
install_missing
build_all
trap stop_all EXIT
rm -rf "$RUN/mariadb" "$RUN/database.loaded" "$RUN/mail"
start_mariadb
load_database
start_standins

RUNNER="$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)"
TESTS="$ROOT/tests/VidyalayaWin.Tests/bin/$CONFIG/VidyalayaWin.Tests.dll"
export RUN_DIR="$RUN"
set +e
with_display mono "$RUNNER" "$TESTS" -noshadow -parallel none -xml "$RUN/test-results.xml"
status=$?
set -e
python3 - "$RUN/test-results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $status
