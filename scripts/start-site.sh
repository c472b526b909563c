#!/bin/bash
# Starts the site on http://127.0.0.1:8080/ from the built EVTAVIA (it builds nothing):
# the stand-ins of stubs/ that are built (SQL Server on 127.0.0.1:14330, outside services (map, push) on 14340,
# registration server on 8731, WeChat server on 8732), fastcgi-mono-server4 on
# 127.0.0.1:9000 and nginx in front of it, all as this user's processes with their state under .run/.
# Waits until ASP.NET answers; exits non-zero if it does not. Stop with scripts/stop-site.sh.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
SITE=$ROOT/EVTAVIA
RUN=$ROOT/.run
SITE_PORT=${SITE_PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
SQL_PORT=14330
OUTSIDE_PORT=14340
WAIT=${SITE_WAIT:-90}
mkdir -p "$RUN/sqldata"
export PATH="$ROOT/stubs/getmac:$PATH" LC_ALL=C.UTF-8 # Windows' getmac (stand-in); Mono reads its table as UTF-8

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

for p in sqlserver outside register wechat fastcgi nginx; do
    if alive "$RUN/$p.pid"; then echo "start-site: $p is already running (pid $(cat "$RUN/$p.pid")); run scripts/stop-site.sh first" >&2; exit 1; fi
done

# Starts a stand-in of stubs/ when it is built, and waits for its port: name exe port args...
start_stub() {
    local name=$1 exe=$ROOT/stubs/$2 port=$3; shift 3
    [ -f "$exe" ] || return 0
    start_bg "$RUN/$name.pid" "$RUN/$name.log" mono "$exe" "$@"
    for _ in $(seq 1 100); do port_open "$port" && return 0; sleep 0.2; done
    fail "the $name stand-in does not listen on 127.0.0.1:$port (see $RUN/$name.log)"
}
start_stub sqlserver SqlServer/bin/SqlServer.exe "$SQL_PORT" "$SQL_PORT" "$RUN/sqldata"
start_stub outside OutsideServices/bin/OutsideServices.exe "$OUTSIDE_PORT" "$OUTSIDE_PORT"
start_stub register RegisterServer/bin/RegisterServer.exe 8731 http://127.0.0.1:8731/
start_stub wechat WeChatServer/bin/WeChatServer.exe 8732 http://127.0.0.1:8732/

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
