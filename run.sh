#!/usr/bin/env bash
# Builds the solution, starts the relay stand-in (stubs/Commgr) in the background, then the program;
# the stand-in is stopped when the program exits. Arguments go to the stand-in, e.g.
#   ./run.sh --port 8895 --station 1 --tk 1359 --tu 1:591,2:335
set -e
cd "$(dirname "$0")"
dotnet build GarsaTia.sln -v q -nologo
log="$(mktemp)"
mono stubs/Commgr/bin/Debug/net48/COMMGR.exe "$@" >"$log" 2>&1 &
relay=$!
trap 'kill $relay 2>/dev/null; rm -f "$log"' EXIT
until grep -q listening "$log"; do
  kill -0 $relay 2>/dev/null || { cat "$log"; exit 1; }
  sleep 0.2
done
cat "$log"
if [ -z "$DISPLAY" ]; then display=(xvfb-run -a); else display=(); fi
MONO_IOMAP=all "${display[@]}" mono 007_GarsaTia/bin/Debug/net48/GarsaTia.exe
