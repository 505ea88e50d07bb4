#!/bin/bash
# Starts and stops the web site: the database side (stubs/SqlServer/db.sh, database ZaltaVel), Xvfb (a display for
# the WinForms TextBox that NewHardWare creates), mono-fastcgi-server4 and nginx serving 005_SeldaFen/src on
# http://127.0.0.1:8080 (bin/, obj/ and App_* hidden).
#   site.sh up      builds the site, (re)starts Xvfb, fastcgi and nginx, starts the database side if it is not running
#                   and loads the database afresh; returns when the site answers
#   site.sh down    stops them all (and the database side)
#   site.sh status  says what runs
# State, pids and logs: run/site/ (logs: fcgi.log, nginx/error.log, nginx/access.log, xvfb.log, build.log).
# Debian packages: mono-complete mono-fastcgi-server4 nginx-light xvfb mariadb-server.
set -u
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
SITE="$ROOT/005_SeldaFen/src"
RUN="$ROOT/run/site"
PORT="${SITE_PORT:-8080}"
FCGI="127.0.0.1:${SITE_FCGI_PORT:-9180}"

stop_pid() { # pidfile name: stops the process of the pid file if it is still that program
	[ -f "$1" ] || return 0
	local pid
	pid="$(cat "$1")"
	if [ -n "$pid" ] && kill -0 "$pid" 2>/dev/null && tr '\0' ' ' < "/proc/$pid/cmdline" | grep -q "$2"; then
		kill "$pid" 2>/dev/null
		for _ in $(seq 1 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
		kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null
	fi
	rm -f "$1"
}

stop_site() {
	stop_pid "$RUN/nginx/nginx.pid" nginx
	stop_pid "$RUN/nginx.pid" nginx
	stop_pid "$RUN/fcgi.pid" fastcgi-mono-server4
	stop_pid "$RUN/xvfb.pid" Xvfb
}

write_nginx_conf() {
	mkdir -p "$RUN/nginx/tmp"
	cat > "$RUN/nginx/nginx.conf" <<EOF
worker_processes 1;
daemon off;
pid $RUN/nginx/nginx.pid;
error_log $RUN/nginx/error.log info;
events { worker_connections 64; }
http {
    access_log $RUN/nginx/access.log;
    client_body_temp_path $RUN/nginx/tmp/body;
    fastcgi_temp_path $RUN/nginx/tmp/fastcgi;
    proxy_temp_path $RUN/nginx/tmp/proxy;
    uwsgi_temp_path $RUN/nginx/tmp/uwsgi;
    scgi_temp_path $RUN/nginx/tmp/scgi;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$PORT;
        server_name localhost;
        root $SITE;
        index Default.aspx;
        location ~* ^/(bin|obj|App_[^/]*)(/|\$) { return 404; }
        location / {
            fastcgi_index Default.aspx;
            fastcgi_pass $FCGI;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
EOF
}

up() {
	stop_site
	rm -rf "$RUN/tmp"
	mkdir -p "$RUN/tmp"
	echo "building the site (log $RUN/build.log)"
	dotnet build "$ROOT/005_SeldaFen/SeldaFen.csproj" > "$RUN/build.log" 2>&1 || { grep -E 'error' "$RUN/build.log" | sort -u | tail -20; echo "the site did not build" >&2; return 1; }
	DB_NAME=ZaltaVel bash "$ROOT/stubs/SqlServer/db.sh" up || { echo "the database side did not start" >&2; return 1; }

	# a display of its own: the first free one from :64 on
	local display="" n
	for n in $(seq 64 127); do
		[ -e "/tmp/.X$n-lock" ] || [ -e "/tmp/.X11-unix/X$n" ] && continue
		Xvfb ":$n" -screen 0 1024x768x24 -nolisten tcp > "$RUN/xvfb.log" 2>&1 &
		echo $! > "$RUN/xvfb.pid"
		for _ in $(seq 1 50); do [ -e "/tmp/.X11-unix/X$n" ] && break; kill -0 "$(cat "$RUN/xvfb.pid")" 2>/dev/null || break; sleep 0.1; done
		if [ -e "/tmp/.X11-unix/X$n" ] && kill -0 "$(cat "$RUN/xvfb.pid")" 2>/dev/null; then display=$n; break; fi
	done
	[ -n "$display" ] || { cat "$RUN/xvfb.log"; echo "Xvfb did not start" >&2; return 1; }
	echo ":$display" > "$RUN/xvfb.display"

	# cwd run/site: the site writes files by Windows paths (d:\SeldaFenLog\...), which land there; TMPDIR (emptied above)
	# holds Mono's compiled pages, so a restart compiles the markup afresh
	(cd "$RUN" && DISPLAY=":$display" TMPDIR="$RUN/tmp" MONO_ASPNET_WEBCONFIG_CACHESIZE=5000 exec fastcgi-mono-server4 --applications="/:$SITE" \
		--socket="tcp:$FCGI" --printlog --loglevels=Standard > "$RUN/fcgi.log" 2>&1) &
	echo $! > "$RUN/fcgi.pid"
	for _ in $(seq 1 300); do (exec 3<>"/dev/tcp/${FCGI%:*}/${FCGI#*:}") 2>/dev/null && break; kill -0 "$(cat "$RUN/fcgi.pid")" 2>/dev/null || break; sleep 0.1; done
	(exec 3<>"/dev/tcp/${FCGI%:*}/${FCGI#*:}") 2>/dev/null || { tail -n 20 "$RUN/fcgi.log"; echo "fastcgi-mono-server4 did not start" >&2; return 1; }

	write_nginx_conf
	nginx -c "$RUN/nginx/nginx.conf" -p "$RUN/nginx" > "$RUN/nginx/nginx.out" 2>&1 &
	echo $! > "$RUN/nginx.pid"

	local code=000
	for _ in $(seq 1 120); do
		code="$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/AccessDenied.aspx")"
		[ "$code" = 200 ] && break
		kill -0 "$(cat "$RUN/nginx.pid")" 2>/dev/null || break
		sleep 0.5
	done
	[ "$code" = 200 ] || { tail -n 5 "$RUN/nginx/nginx.out" "$RUN/nginx/error.log" "$RUN/fcgi.log"; echo "the site does not answer (HTTP $code)" >&2; return 1; }
	echo "site on http://127.0.0.1:$PORT/ (sign-in page /LoginForms/Login.aspx; logs in $RUN)"
}

down() {
	stop_site
	bash "$ROOT/stubs/SqlServer/db.sh" down
}

status() {
	local name
	for name in xvfb:Xvfb fcgi:fastcgi-mono-server4 nginx:nginx; do
		if [ -f "$RUN/${name%%:*}.pid" ] && kill -0 "$(cat "$RUN/${name%%:*}.pid")" 2>/dev/null; then echo "${name#*:}: running"; else echo "${name#*:}: stopped"; fi
	done
	echo "http://127.0.0.1:$PORT/: HTTP $(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/AccessDenied.aspx")"
}

case "${1:-}" in
	up) up ;;
	down) down ;;
	status) status ;;
	*) echo "usage: $0 up|down|status" >&2; exit 2 ;;
esac
