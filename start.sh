#!/usr/bin/env bash
# Starts DorveTia under Mono, built by `dotnet build DorveTia.sln`: ./start.sh [Autorun|Unautorun]
set -u
here="$(cd "$(dirname "$0")" && pwd)"
export MONO_IOMAP=all
# %AppData%, where the browser keeps the data that DorveTia backs up
export AppData="${AppData:-${XDG_CONFIG_HOME:-$HOME/.config}}"
# The browser stand-in registers its folder, as the browser's installer would.
mono "$here/stubs/MelrorixExplorer/bin/Debug/net48/MelrorixExplorer.exe" install
# The public-IP page stand-in, reached through http_proxy; the program's URL stays as written.
portfile="$(mktemp)"
python3 "$here/stubs/ipservice/ip_service.py" > "$portfile" &
ippid=$!
while [ ! -s "$portfile" ]; do sleep 0.1; done
export http_proxy="http://127.0.0.1:$(head -n 1 "$portfile")"
rm -f "$portfile"
mono "$here/src/DorveTia/bin/Debug/net48/DorveTia.exe" "$@"
status=$?
kill "$ippid"
exit $status
