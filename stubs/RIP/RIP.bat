#!/bin/sh
# Stand-in for the RIP protocol's script, which is not in this repository. It starts the
# external music: a process of its own, detached from the terminal, that ends by itself
# when its audio would end (here a two-minute sleep); its id is kept in music.pid beside it.
echo "RIP protocol: started with $*"
setsid sleep 120 >/dev/null 2>&1 </dev/null &
echo $! > "$(dirname "$0")/music.pid"
