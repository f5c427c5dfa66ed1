#!/bin/bash
# Stands in for Active Directory's sample content: seeds the Samba AD domain controller that
# start.sh provisioned (domain policy, OUs, users, groups, photos, an ACL). start.sh runs it
# once, right after provisioning, with STATE, AD, CONF, BASE, ADMIN, ADMIN_PASS, LDAP_URL set.
set -euo pipefail

: "${STATE:?}" "${AD:?}" "${CONF:?}" "${BASE:?}" "${ADMIN:?}" "${ADMIN_PASS:?}" "${LDAP_URL:?}"

modify() { ldapmodify -x -H "$LDAP_URL" -D "$ADMIN" -w "$ADMIN_PASS" "$@" >/dev/null; }
add() { modify -a "$@"; }

# unicodePwd value: the password in double quotes, UTF-16LE, base64 for LDIF.
upw() { printf '"%s"' "$1" | iconv -f UTF-8 -t UTF-16LE | base64 -w0; }

# Domain policy: minPwdLength 7, complexity on, lockout after 3 bad passwords for 30 minutes
# (durations are negative 100 ns intervals); minPwdAge 0 (not Samba's 1 day) so that users may
# change a password just set.
modify <<EOF
dn: $BASE
changetype: modify
replace: minPwdAge
minPwdAge: 0
-
replace: minPwdLength
minPwdLength: 7
-
replace: pwdProperties
pwdProperties: 1
-
replace: lockoutThreshold
lockoutThreshold: 3
-
replace: lockoutDuration
lockoutDuration: -18000000000
-
replace: lockOutObservationWindow
lockOutObservationWindow: -18000000000
EOF

add <<EOF
dn: OU=Staff,$BASE
objectClass: organizationalUnit

dn: OU=Sales,OU=Staff,$BASE
objectClass: organizationalUnit

dn: OU=Service,$BASE
objectClass: organizationalUnit

dn: OU=Groups,$BASE
objectClass: organizationalUnit
EOF

# Small real JPEGs for pphoto, made now rather than kept in git.
photos=$STATE/photos
mkdir -p "$photos"
convert -size 96x96 gradient:'#1f4e99-#9cc3f5' -quality 85 "jpeg:$photos/thumbnail.jpg"
convert -size 96x96 gradient:'#8a1f1f-#f5b39c' -quality 85 "jpeg:$photos/photo1.jpg"
convert -size 96x96 gradient:'#1f7a3a-#b6f59c' -quality 85 "jpeg:$photos/photo2.jpg"

# user SAM GIVEN SN OU PASSWORD USERACCOUNTCONTROL [extra LDIF lines]
user() {
    local sam=$1 given=$2 sn=$3 ou=$4 pass=$5 uac=$6 extra=${7:-}
    add <<EOF
dn: CN=$given $sn,$ou,$BASE
objectClass: user
sAMAccountName: $sam
userPrincipalName: $sam@example.local
givenName: $given
sn: $sn
displayName: $given $sn
unicodePwd:: $(upw "$pass")
userAccountControl: $uac
$extra
EOF
}

# userAccountControl: 512 normal account, 514 + disabled, 66048 + password never expires.
user jsmith     John  Smith     OU=Staff          Start.Pass1 512
user jdoe       Jane  Doe       OU=Sales,OU=Staff Start.Pass1 512
user jbrown     John  Brown     OU=Sales,OU=Staff Start.Pass1 512
user ddisabled  Dave  Disabled  OU=Staff          Start.Pass1 514
user llocked    Lisa  Locked    OU=Staff          Start.Pass1 512
user pphoto     Paul  Photo     OU=Staff          Start.Pass1 512 "thumbnailPhoto:< file://$photos/thumbnail.jpg
jpegPhoto:< file://$photos/photo1.jpg
jpegPhoto:< file://$photos/photo2.jpg"
user nnever     Nina  Never     OU=Staff          Start.Pass1 66048
user mmust      Mike  Must      OU=Staff          Start.Pass1 512
user iinvisible Ivan  Invisible OU=Staff          Start.Pass1 512
user helpdesk   Help  Desk      OU=Service        Help.Desk1  512

# mmust must change the password at next logon.
modify <<EOF
dn: CN=Mike Must,OU=Staff,$BASE
changetype: modify
replace: pwdLastSet
pwdLastSet: 0
EOF

# group NAME GROUPTYPE [MEMBER_DN...]
# groupType: global 2, domain local 4, universal 8; security adds 0x80000000.
group() {
    local name=$1 type=$2 m
    shift 2
    {
        printf 'dn: CN=%s,OU=Groups,%s\nobjectClass: group\nsAMAccountName: %s\ngroupType: %s\n' \
            "$name" "$BASE" "$name" "$type"
        for m in "$@"; do printf 'member: %s,%s\n' "$m" "$BASE"; done
    } | add
}

group GG_Staff                  -2147483646 "CN=John Smith,OU=Staff" "CN=Jane Doe,OU=Sales,OU=Staff"
group UG_All                    -2147483640 "CN=GG_Staff,OU=Groups" "CN=John Brown,OU=Sales,OU=Staff"
group DL_Printers               -2147483644 "CN=John Smith,OU=Staff"
group GD_News                   2           "CN=Jane Doe,OU=Sales,OU=Staff"
group UD_Lists                  8
group DD_Local                  4
group PasswordControl_Invisible -2147483646 "CN=Ivan Invisible,OU=Staff"
group "GG_O'Brien"              -2147483646 "CN=John Brown,OU=Sales,OU=Staff"

# nnever cannot change the password: as Active Directory's own tools do it, the allow ACEs for the
# Change Password extended right for Everyone (WD) and SELF (PS) become deny ACEs.
/usr/bin/python3 - "$CONF" "$AD/private/sam.ldb" "CN=Nina Never,OU=Staff,$BASE" <<'PY'
import sys
from samba.param import LoadParm
from samba.auth import system_session
from samba.samdb import SamDB
from samba.sd_utils import SDUtils
from samba.dcerpc import security

conf, url, dn = sys.argv[1:]
lp = LoadParm()
lp.load(conf)
db = SamDB(url=url, session_info=system_session(), lp=lp)
sid = security.dom_sid(db.get_domain_sid())
sdu = SDUtils(db)
only_dacl = ["sd_flags:1:%d" % security.SECINFO_DACL]
sddl = sdu.read_sd_on_dn(dn, controls=only_dacl).as_sddl(sid)
right = "ab721a53-1e2f-11d0-9819-00aa0040529b"
for trustee in ("WD", "PS"):
    allow = "(OA;;CR;%s;;%s)" % (right, trustee)
    assert allow in sddl, allow
    sddl = sddl.replace(allow, "")
start = sddl.index("(")  # deny ACEs go first, after the DACL flags
sddl = sddl[:start] + "(OD;;CR;%s;;WD)(OD;;CR;%s;;PS)" % (right, right) + sddl[start:]
sdu.modify_sd_on_dn(dn, security.descriptor.from_sddl(sddl, sid), controls=only_dacl)
PY
