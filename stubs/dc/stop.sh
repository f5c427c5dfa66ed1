#!/bin/bash
# Stands in for Active Directory: stops the Samba AD domain controller that stubs/dc/start.sh
# started from this folder (by its pid file) and waits for it to exit. The provisioned domain in
# stubs/dc/state/ stays, so the next start is fast; with --reset the state folder is deleted too.
# Run as root: bash stubs/dc/stop.sh [--reset]
set -euo pipefail

HERE=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
STATE=$HERE/state
AD=$STATE/ad
CONF=$AD/etc/smb.conf
PIDFILE=$AD/run/samba.pid

reset=no
case "${1:-}" in
    --reset) reset=yes ;;
    '') ;;
    *) echo "usage: $0 [--reset]" >&2; exit 2 ;;
esac

# True while the process is alive (a zombie counts as gone).
alive() {
    [ -r "/proc/$1/stat" ] && [ "$(sed 's/.*) //' "/proc/$1/stat" 2>/dev/null | cut -c1)" != Z ]
}

# True if the process is our samba: samba rewrites its command line, so "ours" means the samba
# binary, holding files in $AD.
ours() {
    alive "$1" &&
        [ "$(basename "$(readlink "/proc/$1/exe" 2>/dev/null)")" = samba ] &&
        ls -l "/proc/$1/fd" 2>/dev/null | grep -qF "$AD/"
}

pid=$(cat "$PIDFILE" 2>/dev/null || true)
if [ -n "$pid" ] && ours "$pid"; then
    kill -TERM "$pid"
    for i in $(seq 1 60); do
        alive "$pid" || break
        sleep 0.5
    done
    if alive "$pid"; then
        echo "dc/stop.sh: samba $pid did not stop in 30 s, killing its process group" >&2
        kill -KILL -- "-$pid" 2>/dev/null || kill -KILL "$pid" 2>/dev/null || true
    fi
    # Its worker processes close port 389 shortly after the master exits.
    for i in $(seq 1 40); do
        (exec 3<>/dev/tcp/127.0.0.1/389) 2>/dev/null || break
        sleep 0.25
    done
    echo "dc/stop.sh: stopped samba $pid"
else
    echo "dc/stop.sh: no samba from $AD is running"
fi
rm -f "$PIDFILE"

if [ "$reset" = yes ]; then
    rm -rf "$STATE"
    echo "dc/stop.sh: deleted $STATE"
fi
