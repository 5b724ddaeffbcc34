#!/bin/sh
# Stand-in for the RIP protocol's script that closes the external music started by RIP.bat.
kill "$(cat "$(dirname "$0")/music.pid")" && echo "RIP protocol: external music closed"
