#!/bin/bash
# Starts Password Control: brings up the directory stand-in (stubs/dc, needs root) if it is not
# running, sets the stand-in variables and runs the program under Mono (Xvfb only without a DISPLAY).
# Arguments are handed to the program, e.g. "bash start.sh /mode:bulk".
cd "$(dirname "$0")" || exit 1
[ -f PasswordControl/bin/Debug/net48/PasswordControl.exe ] || dotnet build PasswordControl/PasswordControl.csproj -nologo -v q || exit 1
bash stubs/dc/start.sh || exit 1
export DC_HOST="${DC_HOST:-localhost}" LOGON_DOMAIN="${LOGON_DOMAIN:-example.local}" LOGON_USER="${LOGON_USER:-Administrator}" LOGON_PASSWORD="${LOGON_PASSWORD:-Adm1n.Pass!}"
export MONO_IOMAP=all MONO_EVENTLOG_TYPE="local:$PWD/eventlog"
if [ -z "$DISPLAY" ]; then
  Xvfb :94 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:94; sleep 1
fi
exec mono PasswordControl/bin/Debug/net48/PasswordControl.exe "$@"
