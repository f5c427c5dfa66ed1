#!/bin/bash
# Builds the solution and runs the xunit tests under Mono, with a display (Xvfb) and the directory
# stand-in (stubs/dc) up; stops the directory stand-in afterwards.
cd "$(dirname "$0")/.." || exit 1
dotnet build tests/Tests.csproj -nologo -v q || exit 1
bash stubs/dc/start.sh || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p tests/results/home
export DC_HOST=localhost LOGON_DOMAIN=example.local LOGON_USER=Administrator LOGON_PASSWORD='Adm1n.Pass!'
export MONO_IOMAP=all MONO_EVENTLOG_TYPE="local:$PWD/tests/results/eventlog" HOME="$PWD/tests/results/home"
if [ -z "$DISPLAY" ]; then
  Xvfb :93 -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  export DISPLAY=:93; sleep 1
fi
mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none "$@" | tee tests/results/out.txt
rc=${PIPESTATUS[0]}
[ -n "$xvfb" ] && kill $xvfb
bash stubs/dc/stop.sh
# The plain closing line: "N passed, N failed".
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' tests/results/out.txt | tail -1 | awk '{print $1-$2-$3-$4 " passed, " $2+$3 " failed, " $4 " skipped"}'
exit $rc
