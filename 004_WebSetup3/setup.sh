#!/bin/bash
# Starts the installer (WebSetup3.exe, the Windows Forms setup wizard of the site) under Mono: builds it, then runs it on
# $DISPLAY when that is set, else on an Xvfb of its own (its display number is printed, e.g. for
# `import -display :N -window root shot.png`), and returns when the wizard is closed.
# The IIS stand-in's file and Mono's registry are kept under run/setup/ (IIS_APPLICATIONHOST_CONFIG, MONO_REGISTRY_PATH).
# The database steps need the SQL Server stand-in: bash stubs/SqlServer/db.sh up. Debian packages: mono-complete, xvfb.
set -u
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="$ROOT/run/setup"
mkdir -p "$RUN"
dotnet build "$ROOT/004_WebSetup3/WebSetup3.csproj" -nologo -v q > "$RUN/build.log" 2>&1 || { tail -30 "$RUN/build.log"; exit 1; }
export IIS_APPLICATIONHOST_CONFIG="${IIS_APPLICATIONHOST_CONFIG:-$RUN/applicationHost.config}"
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$RUN/registry}"
xvfb=
if [ -z "${DISPLAY:-}" ]; then
	for n in $(seq 70 120); do
		[ -e "/tmp/.X$n-lock" ] && continue
		Xvfb ":$n" -screen 0 1024x768x24 -nolisten tcp > "$RUN/xvfb.log" 2>&1 &
		xvfb=$!
		for _ in $(seq 1 50); do [ -e "/tmp/.X11-unix/X$n" ] && break; sleep 0.1; done
		if kill -0 "$xvfb" 2>/dev/null; then export DISPLAY=":$n"; break; fi
		xvfb=
	done
	[ -n "$xvfb" ] || { echo "Xvfb did not start" >&2; exit 1; }
	echo "the installer runs on display $DISPLAY (Xvfb)"
fi
mono "$ROOT/004_WebSetup3/bin/Debug/net48/WebSetup3.exe"
rc=$?
[ -z "$xvfb" ] || kill "$xvfb"
exit $rc
