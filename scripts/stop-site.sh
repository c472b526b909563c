#!/bin/bash
# Stops what scripts/start-site.sh started (nginx, fastcgi-mono-server4 and the stand-ins), by their pid files
# under .run/.
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=$ROOT/.run
for p in nginx fastcgi outside register wechat sqlserver; do
    f=$RUN/$p.pid
    [ -s "$f" ] || continue
    pid=$(cat "$f")
    if kill "$pid" 2> /dev/null; then
        for _ in $(seq 1 50); do kill -0 "$pid" 2> /dev/null || break; sleep 0.2; done
        kill -9 "$pid" 2> /dev/null && echo "stop-site: $p (pid $pid) killed" || echo "stop-site: $p (pid $pid) stopped"
    fi
    rm -f "$f"
done
