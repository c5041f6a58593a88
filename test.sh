#!/usr/bin/env bash
# Builds DorriLia.exe and its tests, then runs the tests under Mono in a virtual X display.
set -eu
cd "$(dirname "$0")"
dotnet build tests/DorriLia.Tests -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# The runner sits beside the program, so that Application.StartupPath is the program's folder.
out=tests/DorriLia.Tests/bin/Debug/net48
# and it runs with the program's config (the upgrade service's address).
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.runner.*.dll $out/
cp $out/DorriLia.Tests.dll.config $out/xunit.console.exe.config
export MONO_IOMAP=all
set +e
(cd $out && xvfb-run -a mono xunit.console.exe DorriLia.Tests.dll -parallel none -noappdomain) | tee /tmp/dorrilia-tests.log
status=${PIPESTATUS[0]}
set -e
# One plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/dorrilia-tests.log |
    awk '{t+=$1; e+=$2; f+=$3; s+=$4} END {print t-e-f-s " passed, " f+e " failed"}'
exit $status
