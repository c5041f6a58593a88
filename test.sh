#!/usr/bin/env bash
# Builds DeviceManager.exe and its tests, then runs the tests under Mono in a virtual X display.
set -eu
cd "$(dirname "$0")"
dotnet build tests/DorriLia.Tests -nologo -v q
make -s -C stubs/tracker
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# The runner sits beside the program, so that Application.StartupPath is the program's folder.
out=tests/DorriLia.Tests/bin/Debug/net48
# and it runs with the program's config (the upgrade service's address).
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.runner.*.dll $out/
cp $out/DorriLia.Tests.dll.config $out/xunit.console.exe.config
export MONO_IOMAP=all
# The tracker stand-in's shim lets Mono's SerialPort open its pseudo-terminal.
shim="$PWD/stubs/tracker/modemctl_shim.so"
log="$PWD/$out/tests.log"
setsid bash -c 'cd "$0" && exec xvfb-run -a env LD_PRELOAD="$1" mono xunit.console.exe DorriLia.Tests.dll -parallel none -noappdomain "${@:2}"' \
    "$out" "$shim" "$@" > "$log" 2>&1 &
runner=$!
# The program's own threads (its HTTP listener) outlive the tests, as they do in the program, which
# ends itself by killing its process: so the run ends once the runner has printed its summary.
while kill -0 $runner 2>/dev/null && ! grep -q "Total: .*Time:" "$log"; do sleep 1; done
sleep 1
kill -- -$runner 2>/dev/null || true
cat "$log"
# One plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
    awk '{t+=$1; e+=$2; f+=$3; s+=$4} END {print t-e-f-s " passed, " f+e " failed"; exit (t == 0 || f + e > 0)}'
