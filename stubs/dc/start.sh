#!/bin/bash
# Stands in for Active Directory: a Samba AD domain controller (Debian's samba package) for the
# domain EXAMPLE.LOCAL (NetBIOS EXAMPLE), listening on 127.0.0.1:389 (LDAP) and :636 (LDAPS).
#
# Run as root: bash stubs/dc/start.sh
# - If a DC for DC=example,DC=local already answers on 127.0.0.1:389, it only makes sure the sample
#   user llocked is still locked out, and exits.
# - Otherwise it provisions a domain into stubs/dc/state/ (once), starts samba with that folder's
#   smb.conf, waits for LDAP and, right after provisioning, seeds the sample data (seed.sh).
# Stop with stubs/dc/stop.sh (--reset also deletes the state folder).
set -euo pipefail

HERE=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
STATE=$HERE/state
AD=$STATE/ad
CONF=$AD/etc/smb.conf
SEEDED=$STATE/seeded
BASE=DC=example,DC=local
ADMIN='Administrator@example.local'
ADMIN_PASS='Adm1n.Pass!'
LDAP_URL=ldap://127.0.0.1:389
export HERE STATE AD CONF BASE ADMIN ADMIN_PASS LDAP_URL

die() { echo "dc/start.sh: $*" >&2; exit 1; }

[ "$(id -u)" = 0 ] || die "must run as root"
for tool in samba samba-tool ldapsearch ldapmodify iconv convert; do
    command -v "$tool" >/dev/null || die "missing $tool (apt-get install samba ldap-utils imagemagick)"
done

# True when a DC for our domain answers an anonymous rootDSE read on port 389.
answering() {
    ldapsearch -LLL -x -H "$LDAP_URL" -o nettimeout=2 -s base -b '' defaultNamingContext 2>/dev/null |
        grep -qi "^defaultNamingContext: $BASE\$"
}

# Pid of our samba (from its pid file) if it is alive and really ours, else nothing. Samba
# rewrites its command line, so "ours" means: the samba binary, holding files in $AD.
our_pid() {
    local pid
    pid=$(cat "$AD/run/samba.pid" 2>/dev/null) || return 0
    [ -n "$pid" ] && [ -r "/proc/$pid/stat" ] || return 0
    [ "$(sed 's/.*) //' "/proc/$pid/stat" 2>/dev/null | cut -c1)" != Z ] || return 0
    [ "$(basename "$(readlink "/proc/$pid/exe" 2>/dev/null)")" = samba ] || return 0
    ls -l "/proc/$pid/fd" 2>/dev/null | grep -qF "$AD/" && echo "$pid"
    return 0
}

# Lock llocked out with real failed simple binds, unless it is locked out already
# (the lockout lasts 30 minutes; a later start locks it again).
lock_llocked() {
    local i computed
    for i in 1 2 3 4 5 6; do
        computed=$(ldapsearch -LLL -x -H "$LDAP_URL" -D "$ADMIN" -w "$ADMIN_PASS" -b "$BASE" \
            '(sAMAccountName=llocked)' msDS-User-Account-Control-Computed |
            sed -n 's/^msDS-User-Account-Control-Computed: //p')
        [ -n "$computed" ] || die "user llocked not found"
        (( computed & 16 )) && return 0
        ldapsearch -x -H "$LDAP_URL" -D 'llocked@example.local' -w 'Wrong.Pass0' -s base -b '' \
            >/dev/null 2>&1 || true
    done
    die "could not lock out llocked"
}

# One start at a time on this machine (the DC is machine-wide on port 389); samba must not
# inherit this lock (fd 9).
exec 9>/tmp/example-local-dc.lock
flock -w 180 9 || die "another start.sh holds the lock"

if answering; then
    lock_llocked
    echo "dc/start.sh: DC for EXAMPLE.LOCAL already up on 127.0.0.1:389"
    exit 0
fi

mkdir -p "$STATE"

if [ ! -f "$SEEDED" ]; then
    # No complete domain here: provision a fresh one (a half-done earlier attempt is thrown away).
    pid=$(our_pid)
    [ -z "$pid" ] || bash "$HERE/stop.sh"
    rm -rf "$AD"
    mkdir -p "$AD/run" "$AD/log"
    printf '[global]\n' >"$STATE/empty.conf"   # keeps /etc/samba/smb.conf out of the new smb.conf
    echo "dc/start.sh: provisioning EXAMPLE.LOCAL into $AD"
    samba-tool domain provision -s "$STATE/empty.conf" \
        --realm=EXAMPLE.LOCAL --domain=EXAMPLE --server-role=dc --dns-backend=NONE \
        --host-name=DC --adminpass="$ADMIN_PASS" --targetdir="$AD" \
        --option="server services = ldap" \
        --option="interfaces = lo" \
        --option="bind interfaces only = yes" \
        --option="pid directory = $AD/run" \
        --option="log file = $AD/log/samba.log" \
        >"$AD/log/provision.log" 2>&1 || { tail -20 "$AD/log/provision.log" >&2; die "provision failed"; }
    # Options that provision does not carry into smb.conf: allow simple binds without TLS, and
    # accept only the current password (not the previous one for an hour after a reset).
    sed -i 's/^\[global\]$/[global]\n\tldap server require strong auth = no\n\told password allowed period = 0/' "$CONF"
    rm -f "$STATE/empty.conf"
fi

if [ -z "$(our_pid)" ]; then
    if (exec 3<>/dev/tcp/127.0.0.1/389) 2>/dev/null; then
        die "port 389 is taken by something that does not answer as DC=example,DC=local"
    fi
    mkdir -p "$AD/run" "$AD/log"
    samba -s "$CONF" -D </dev/null >>"$AD/log/samba.stdout" 2>&1 9>&- || die "samba did not start (see $AD/log)"
fi

for i in $(seq 1 120); do
    answering && break
    [ "$i" = 120 ] && { tail -20 "$AD/log/samba.log" >&2 || true; die "LDAP did not come up on 127.0.0.1:389"; }
    sleep 0.5
done

if [ ! -f "$SEEDED" ]; then
    echo "dc/start.sh: seeding sample data"
    bash "$HERE/seed.sh" || die "seeding failed (stubs/dc/stop.sh --reset, then start again)"
    touch "$SEEDED"
fi

lock_llocked
echo "dc/start.sh: DC for EXAMPLE.LOCAL is up on 127.0.0.1:389"
