# Shared by scripts/test.sh and scripts/start.sh: installs, builds, starts and stops what the
# program needs on this machine (MariaDB behind the SQL Server stand-in, the outside-services
# stand-in). Everything listens on 127.0.0.1 only; data and logs go under .run/ (git-ignored).
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="${RUN_DIR:-$ROOT/.run}"
CONFIG="${CONFIG:-Release}"
MARIADB_PORT="${MARIADB_PORT:-3307}"
SQLSERVER_PORT="${SQLSERVER_PORT:-1433}"
WEBSERVICES_PORT="${WEBSERVICES_PORT:-8090}"
YEAR_DB="Vidyalaya2026-2027"
export MONO_IOMAP=all
mkdir -p "$RUN"

install_missing() {
    local need=()
    command -v mono >/dev/null || need+=(mono-complete)
    command -v Xvfb >/dev/null || need+=(xvfb xauth)
    command -v mariadbd >/dev/null || need+=(mariadb-server)
    [ -f /usr/share/fonts/truetype/dejavu/DejaVuSans.ttf ] || need+=(fonts-dejavu-core)
    [ -f /usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf ] || need+=(fonts-liberation)
    if [ ${#need[@]} -gt 0 ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
    fi
}

build_all() {
    dotnet build "$ROOT/Vidyalaya.sln" -c "$CONFIG" -nologo -v q
    install_tools
}

# The Utilities menu's outside tools (stand-ins) where MDIMain.UtilityMenu starts them: calc.exe beside
# VidyalayaWin.exe (the working folder), the Gujarati keyboard and text pad in its "EXE Files".
install_tools() {
    local bin="$ROOT/002_VidyalayaWin/bin/$CONFIG"
    mkdir -p "$bin/EXE Files"
    install -m 755 "$ROOT/stubs/Calculator/bin/$CONFIG/calc.exe" "$bin/"
    install -m 755 "$ROOT/stubs/GujaratiKeyboard/bin/$CONFIG/jkbSulekh.exe" \
        "$ROOT/stubs/GujaratiTextPad/bin/$CONFIG/SulekhTextPad.exe" "$bin/EXE Files/"
}

mariadb_cli() {
    mariadb --protocol=socket -S "$RUN/mariadb.sock" -uroot "$@"
}

start_mariadb() {
    if [ ! -d "$RUN/mariadb/mysql" ]; then
        mariadb-install-db --user=root --datadir="$RUN/mariadb" --auth-root-authentication-method=normal \
            --skip-test-db >"$RUN/mariadb-install.log" 2>&1
    fi
    mariadbd --user=root --datadir="$RUN/mariadb" --socket="$RUN/mariadb.sock" --pid-file="$RUN/mariadb.pid" \
        --bind-address=127.0.0.1 --port="$MARIADB_PORT" --skip-name-resolve --sql-mode=MSSQL \
        --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --log-error="$RUN/mariadb.log" &
    for _ in $(seq 1 60); do
        mariadb_cli -e 'select 1' >/dev/null 2>&1 && break
        sleep 0.5
    done
    mariadb_cli -e "CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY 'Vidyalaya#1';
        GRANT ALL PRIVILEGES ON *.* TO 'sa'@'127.0.0.1' WITH GRANT OPTION;"
}

# Creates the year database (and the others the scripts name) from 002_VidyalayaWin/Database.
load_database() {
    local dir="$ROOT/002_VidyalayaWin/Database"
    [ -d "$dir" ] || return 0
    for f in "$dir"/*.sql; do
        [ -e "$f" ] || continue
        mariadb_cli --default-character-set=utf8mb4 <"$f" || { echo "failed loading $f" >&2; return 1; }
    done
    touch "$RUN/database.loaded"
}

start_standins() {
    local sql="$ROOT/stubs/SqlServer/bin/$CONFIG/SqlServer.dll"
    if [ -f "$sql" ]; then
        dotnet "$sql" --port "$SQLSERVER_PORT" --mariadb-port "$MARIADB_PORT" >"$RUN/sqlserver.log" 2>&1 &
        echo $! >"$RUN/sqlserver.pid"
        wait_port "$SQLSERVER_PORT"
    fi
    local web="$ROOT/stubs/WebServices/bin/$CONFIG/WebServices.dll"
    if [ -f "$web" ]; then
        dotnet "$web" --port "$WEBSERVICES_PORT" --smtp-port "${SMTP_PORT:-2525}" --mariadb-port "$MARIADB_PORT" --root "$ROOT" --run "$RUN" >"$RUN/webservices.log" 2>&1 &
        echo $! >"$RUN/webservices.pid"
        wait_port "$WEBSERVICES_PORT"
    fi
}

wait_port() {
    for _ in $(seq 1 60); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.5
    done
    echo "nothing listens on 127.0.0.1:$1" >&2
    return 1
}

stop_all() {
    for p in webservices sqlserver; do
        [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null
        rm -f "$RUN/$p.pid"
    done
    if [ -f "$RUN/mariadb.pid" ]; then
        kill "$(cat "$RUN/mariadb.pid")" 2>/dev/null
        for _ in $(seq 1 40); do [ -f "$RUN/mariadb.pid" ] || break; sleep 0.5; done
    fi
}

# Runs a command on $DISPLAY, or in a new Xvfb when there is none.
# The program runs as its users have it: dates typed dd/MM/yyyy (the en-GB culture; Mono's en-IN writes
# dd-MM-yyyy, which the screens' date checks refuse), and a
# home under the run folder whose font folder (Mono's SpecialFolder.Fonts) holds the Verdana the PDF
# export names, here DejaVu Sans, and whose fontconfig gives the screens' designer font, Microsoft Sans
# Serif, as Liberation Sans (Arial's metrics): Mono measures it 6x13, as the screens are designed.
program_home() {
    local fonts="$RUN/home/.fonts" dv=/usr/share/fonts/truetype/dejavu
    mkdir -p "$fonts" "$RUN/home/.config/fontconfig"
    cat > "$RUN/home/.config/fontconfig/fonts.conf" <<'CONF'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <alias binding="same"><family>Microsoft Sans Serif</family><prefer><family>Liberation Sans</family></prefer></alias>
</fontconfig>
CONF
    ln -sf "$dv/DejaVuSans.ttf" "$fonts/verdana.ttf"
    ln -sf "$dv/DejaVuSans-Bold.ttf" "$fonts/verdanab.ttf"
    ln -sf "$dv/DejaVuSans.ttf" "$fonts/G_simpln.ttf"
}

with_display() {
    program_home
    if [ -n "${DISPLAY:-}" ]; then env HOME="$RUN/home" LANG=en_GB.UTF-8 "$@"
    else env HOME="$RUN/home" LANG=en_GB.UTF-8 xvfb-run -a -s "-screen 0 1920x1080x24" "$@"; fi
}
