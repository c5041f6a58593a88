#!/usr/bin/env bash
# Builds DeviceManager.exe (when needed) and starts it under Mono, from its folder bin/Debug/net48
# (Option.xml, dorrilia.mdb, html/ and the tracker stand-in's COM<n> links lie there): with
# MONO_IOMAP=all for the program's backslash paths, MONO_PATH at its folder (the skin restart
# starts it by such a path, whose folder Mono does not probe for its dlls), the tracker stand-in's
# shim so that SerialPort opens a pseudo-terminal, and a virtual X display when DISPLAY is not set.
set -eu
cd "$(dirname "$0")"
dotnet build -nologo -v q
make -s -C stubs/tracker
shim="$PWD/stubs/tracker/modemctl_shim.so"
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1920x1200x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
fi
cd bin/Debug/net48
MONO_IOMAP=all MONO_PATH="$PWD" LD_PRELOAD="$shim" exec mono DeviceManager.exe
