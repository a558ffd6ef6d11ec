#!/usr/bin/env bash
# Stand-in LAN: network namespaces on this machine, so that the program's broadcast scans reach
# the stand-in boards and nothing else. Namespace pc (10.77.0.1/24, bridge br0, default route on
# it) is where the program and the tests run; b1 (10.77.0.11) and b2 (10.77.0.12) each run one
# stand-in board (Board/Program.cs).
# Usage, as root: bash stubs/lan.sh up|down|run COMMAND...   (up lays the LAN out anew; down ends
# only the boards it started and removes the namespaces; run lays it out, runs COMMAND in pc, takes
# it down and exits with COMMAND's status)
set -eu
here=$(cd "$(dirname "$0")" && pwd)
state=${TMPDIR:-/tmp}/pellerio-lan
board_exe=${BOARD:-$here/Board/bin/Debug/net48/Board.exe}

down() {
    for pidfile in "$state"/*.pid; do
        [ -e "$pidfile" ] || continue
        pid=$(cat "$pidfile")
        # A pid file left from an earlier boot may name another program by now.
        if grep -q Board.exe "/proc/$pid/cmdline" 2>/dev/null; then kill "$pid"; fi
        rm -f "$pidfile"
    done
    for ns in b1 b2 pc; do
        ip netns del "$ns" 2>/dev/null || true
    done
}

# board NAMESPACE ADDRESS SERIAL VERSION KEY [SSID:RSSI ...]
board() {
    local ns=$1 address=$2
    shift 2
    ip netns add "$ns"
    ip -n pc link add "veth-$ns" type veth peer name eth0 netns "$ns"
    ip -n pc link set "veth-$ns" master br0 up
    ip -n "$ns" addr add "$address/24" dev eth0
    ip -n "$ns" link set lo up
    ip -n "$ns" link set eth0 up
    ip netns exec "$ns" mono "$board_exe" "$@" >"$state/$ns.log" 2>&1 &
    echo $! >"$state/$ns.pid"
}

up() {
    down
    mkdir -p "$state"
    ip netns add pc
    ip -n pc link set lo up
    ip -n pc link add br0 type bridge
    ip -n pc addr add 10.77.0.1/24 dev br0
    ip -n pc link set br0 up
    ip -n pc route add default dev br0
    board b1 10.77.0.11 RX100487 1.4.2 k3y487 Office:-48 Workshop:-67 Guest:-83
    board b2 10.77.0.12 RX100231 1.3.9 pa55wd Lab:-58 Warehouse:-91 :-72
    sleep 2
}

run() {
    up
    local status=0
    ip netns exec pc "$@" || status=$?
    down
    return $status
}

"$@"
