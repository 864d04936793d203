#!/usr/bin/env bash
# Starts MariaDB (data under .run/), loads the database scripts on first start, starts the
# stand-ins, then runs the school program, or with `updater` the updater DravaNia.exe, on $DISPLAY
# (else in Xvfb), or with the path of an example's exe that example. Stops what it started when
# the program ends.
set -euo pipefail
source "$(dirname "$0")/lib.sh"
install_missing
build_all
trap stop_all EXIT
start_mariadb
[ -f "$RUN/database.loaded" ] || load_database
start_standins
case "${1:-program}" in
    updater)
        # The package the updater downloads: the built program, served by the stand-in.
        mkdir -p "$RUN/updates"
        python3 -c 'import shutil,sys; shutil.make_archive(sys.argv[1], "zip", sys.argv[2])' \
            "$RUN/updates/welnedor" "$ROOT/002_VidyalayaWin/bin/$CONFIG"
        mv "$RUN/updates/welnedor.zip" "$RUN/updates/welnedor.rar"
        cd "$ROOT/006_DravaNia/bin/$CONFIG"
        with_display mono DravaNia.exe "${2:-FALSE}"
        ;;
    *.exe)
        # A library's example, run with the database and the stand-ins up.
        mono "$ROOT/$1" "${@:2}"
        ;;
    program)
        exe="$ROOT/002_VidyalayaWin/bin/$CONFIG/VidyalayaWin.exe"
        [ -f "$exe" ] || { echo "VidyalayaWin.exe is not built." >&2; exit 1; }
        cd "$(dirname "$exe")"
        with_display mono VidyalayaWin.exe
        ;;
esac
