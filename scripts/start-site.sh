#!/bin/bash
# Starts the site on http://127.0.0.1:8080/ from the built 003_EVTAVIA (it builds nothing):
# the SQL Server stand-in (if stubs/SqlServer/bin/SqlServer.exe exists) on 127.0.0.1:14330, the outside-services
# stand-in (map, push; if stubs/OutsideServices/bin/OutsideServices.exe exists) on 127.0.0.1:14340, fastcgi-mono-server4 on
# 127.0.0.1:9000 and nginx in front of it, all as this user's processes with their state under .run/.
# Waits until ASP.NET answers; exits non-zero if it does not. Stop with scripts/stop-site.sh.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
SITE=$ROOT/003_EVTAVIA
RUN=$ROOT/.run
SITE_PORT=${SITE_PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
SQL_PORT=14330
OUTSIDE_PORT=14340
WAIT=${SITE_WAIT:-90}
mkdir -p "$RUN/sqldata"

# Runs a command detached in its own session, writing its pid to a pid file.
start_bg() { # pidfile logfile command...
    local pidfile=$1 log=$2; shift 2
    setsid sh -c 'echo $$ > "$0"; exec "$@"' "$pidfile" "$@" < /dev/null > "$log" 2>&1 &
    for _ in 1 2 3 4 5 6 7 8 9 10; do [ -s "$pidfile" ] && return 0; sleep 0.2; done
}
# Stops what was started so far and fails.
fail() { echo "start-site: $*" >&2; "$ROOT/scripts/stop-site.sh" > /dev/null; exit 1; }
alive() { [ -s "$1" ] && kill -0 "$(cat "$1")" 2> /dev/null; }
port_open() { (exec 3<> "/dev/tcp/127.0.0.1/$1") 2> /dev/null; }

for p in sqlserver outside fastcgi nginx; do
    if alive "$RUN/$p.pid"; then echo "start-site: $p is already running (pid $(cat "$RUN/$p.pid")); run scripts/stop-site.sh first" >&2; exit 1; fi
done

if [ -f "$ROOT/stubs/SqlServer/bin/SqlServer.exe" ]; then
    start_bg "$RUN/sqlserver.pid" "$RUN/sqlserver.log" mono "$ROOT/stubs/SqlServer/bin/SqlServer.exe" "$SQL_PORT" "$RUN/sqldata"
    for _ in $(seq 1 100); do port_open "$SQL_PORT" && break; sleep 0.2; done
    port_open "$SQL_PORT" || fail "the SQL Server stand-in does not listen on 127.0.0.1:$SQL_PORT (see $RUN/sqlserver.log)"
fi

if [ -f "$ROOT/stubs/OutsideServices/bin/OutsideServices.exe" ]; then
    start_bg "$RUN/outside.pid" "$RUN/outside.log" mono "$ROOT/stubs/OutsideServices/bin/OutsideServices.exe" "$OUTSIDE_PORT"
    for _ in $(seq 1 50); do port_open "$OUTSIDE_PORT" && break; sleep 0.2; done
    port_open "$OUTSIDE_PORT" || fail "the outside-services stand-in does not listen on 127.0.0.1:$OUTSIDE_PORT (see $RUN/outside.log)"
fi

MONO_IOMAP=all start_bg "$RUN/fastcgi.pid" "$RUN/fastcgi.log" \
    fastcgi-mono-server4 "/applications=/:$SITE" "/socket=tcp:127.0.0.1:$FASTCGI_PORT"

sed -e "s|@RUN@|$RUN|g" -e "s|@SITE@|$SITE|g" -e "s|@SITE_PORT@|$SITE_PORT|g" -e "s|@FASTCGI_PORT@|$FASTCGI_PORT|g" \
    "$ROOT/scripts/nginx.conf.template" > "$RUN/nginx.conf"
nginx -p "$RUN" -c "$RUN/nginx.conf" || fail "nginx did not start (see $RUN/nginx-error.log)"

# Wait until ASP.NET answers through nginx (Mono compiles on the first request, which can take ~20 s).
URL=http://127.0.0.1:$SITE_PORT/
END=$((SECONDS + WAIT))
while [ $SECONDS -lt $END ]; do
    alive "$RUN/fastcgi.pid" || fail "fastcgi-mono-server4 exited (see $RUN/fastcgi.log)"
    if curl -s -o /dev/null -D "$RUN/start-check.headers" --max-time $((END - SECONDS + 1)) "$URL" \
        && grep -qi '^X-AspNet-Version' "$RUN/start-check.headers"; then
        echo "start-site: the site answers on $URL"
        exit 0
    fi
    sleep 1
done
fail "no answer from ASP.NET on $URL within $WAIT s (see $RUN/fastcgi.log, $RUN/nginx-error.log)"
