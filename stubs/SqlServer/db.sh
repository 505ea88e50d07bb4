#!/bin/bash
# Stand-in for Microsoft SQL Server: starts and stops MariaDB (own data folder run/mariadb/, port 3307) and the
# TDS stand-in (127.0.0.1:1433), and loads the database script.
#   db.sh up       starts both unless they already run, re-creates the database $DB_NAME from 002_Core/src/Database/ZaltaVel.sql
#   db.sh restart  the same, but restarts both first (e.g. after rebuilding the stand-in)
#   db.sh down     stops both
# Environment: SA_PASSWORD (default SaStandIn_1433), DB_NAME (default ZaltaVel).
set -u
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/../.." && pwd)"
RUN="$ROOT/run"
MDIR="$RUN/mariadb"
SOCK="$MDIR/mariadbd.sock"
MPID="$MDIR/mariadbd.pid"
SPID="$RUN/sqlserver.pid"
SLOG="$RUN/sqlserver.log"
SA_PASSWORD="${SA_PASSWORD:-SaStandIn_1433}"
DB_NAME="${DB_NAME:-ZaltaVel}"
SCRIPT="$ROOT/002_Core/src/Database/ZaltaVel.sql"
PROJ="$ROOT/stubs/SqlServer"

stop_pid() { # pidfile seconds name: stops the process of the pid file if it is still that program
	[ -f "$1" ] || return 0
	local pid
	pid="$(cat "$1")"
	if [ -n "$pid" ] && kill -0 "$pid" 2>/dev/null && tr '\0' ' ' < "/proc/$pid/cmdline" | grep -q "$3"; then
		kill "$pid" 2>/dev/null
		for _ in $(seq 1 $(($2 * 10))); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
		kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null
	fi
	rm -f "$1"
}

down() {
	stop_pid "$SPID" 5 SqlServer.dll
	stop_pid "$MPID" 60 mariadbd
}

newest() { # pattern
	ls -t $1 2>/dev/null | head -n 1
}

mariadb_alive() { mariadb-admin --no-defaults --host=127.0.0.1 --port=3307 ping > /dev/null 2>&1; }
standin_alive() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }

start_mariadb() {
	mkdir -p "$MDIR"
	if [ ! -d "$MDIR/data/mysql" ]; then
		rm -rf "$MDIR/data"
		mariadb-install-db --no-defaults --user=root --datadir="$MDIR/data" --auth-root-authentication-method=normal \
			--lower-case-table-names=1 --skip-test-db > "$MDIR/install.log" 2>&1 \
			|| { cat "$MDIR/install.log"; echo "mariadb-install-db failed" >&2; return 1; }
	fi
	mariadbd --no-defaults --user=root --datadir="$MDIR/data" --socket="$SOCK" --port=3307 --bind-address=127.0.0.1 \
		--pid-file="$MPID" --log-error="$MDIR/error.log" --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
		--lower-case-table-names=1 --skip-name-resolve > /dev/null 2>&1 9>&- &
	for _ in $(seq 1 300); do mariadb_alive && break; sleep 0.1; done
	mariadb_alive || { tail -20 "$MDIR/error.log"; echo "MariaDB did not start" >&2; return 1; }
	local pw="${SA_PASSWORD//\'/\'\'}"
	mariadb --no-defaults --socket="$SOCK" -uroot -e "CREATE USER IF NOT EXISTS 'sa'@'%' IDENTIFIED BY '$pw';
		ALTER USER 'sa'@'%' IDENTIFIED BY '$pw'; GRANT ALL PRIVILEGES ON *.* TO 'sa'@'%' WITH GRANT OPTION;"
}

start_standin() {
	local dll
	dll="$(newest "$PROJ/bin/*/net10.0/SqlServer.dll")"
	[ -n "$dll" ] || { dotnet build "$PROJ/SqlServer.csproj" > "$RUN/build-sqlserver.log" 2>&1 || { tail -30 "$RUN/build-sqlserver.log"; return 1; }; dll="$(newest "$PROJ/bin/*/net10.0/SqlServer.dll")"; }
	dotnet "$dll" --port 1433 --backend "Server=127.0.0.1;Port=3307;User ID=sa;Password=$SA_PASSWORD" > "$SLOG" 2>&1 9>&- &
	echo $! > "$SPID"
	for _ in $(seq 1 300); do standin_alive && break; kill -0 "$(cat "$SPID")" 2>/dev/null || break; sleep 0.1; done
	standin_alive || { cat "$SLOG"; echo "the SQL Server stand-in did not start" >&2; return 1; }
}

up() {
	mkdir -p "$RUN"
	(
		flock 9
		mariadb_alive || start_mariadb || exit 1
		standin_alive || start_standin || exit 1
	) 9> "$RUN/db.lock" || return 1
	local exe
	exe="$(newest "$PROJ/RunScript/bin/*/net48/RunScript.exe")"
	[ -n "$exe" ] || { dotnet build "$PROJ/RunScript/RunScript.csproj" > "$RUN/build-runscript.log" 2>&1 || { tail -30 "$RUN/build-runscript.log"; return 1; }; exe="$(newest "$PROJ/RunScript/bin/*/net48/RunScript.exe")"; }
	local cs="Data Source=127.0.0.1;user Id=sa;Password=$SA_PASSWORD;Integrated Security=False;"
	mono "$exe" "${cs}Initial Catalog=master;" --statement "IF DB_ID(N'$DB_NAME') IS NOT NULL DROP DATABASE [$DB_NAME]" || { echo "could not drop $DB_NAME" >&2; return 1; }
	mono "$exe" "${cs}Initial Catalog=master;" --statement "CREATE DATABASE [$DB_NAME]" || { echo "could not create $DB_NAME" >&2; return 1; }
	mono "$exe" "${cs}Initial Catalog=$DB_NAME;" "$SCRIPT" || { echo "loading $SCRIPT: some batches failed" >&2; return 1; }
	echo "SQL Server stand-in on 127.0.0.1:1433 (log $SLOG), MariaDB on 127.0.0.1:3307, database $DB_NAME"
}

case "${1:-}" in
	up) up ;;
	restart) down; up ;;
	down) down ;;
	*) echo "usage: $0 up|restart|down" >&2; exit 2 ;;
esac
