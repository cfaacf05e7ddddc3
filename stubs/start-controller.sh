#!/usr/bin/env bash
# 启动控制器替身：编译串口调制解调线替身 modemlines.so，用 socat 建伪终端串口对（像插着的 USB 串口适配器），
# 启动 controller.py（串口、USB HID 回环端口、网口 127.0.0.1），打印程序需要的环境变量。
#   eval "$(stubs/start-controller.sh [controller.py 的选项])"   启动并导出 LD_PRELOAD、CONTROLLER_HID_PORT
#   stubs/start-controller.sh stop       停止控制器（串口对留着，像控制器断电而适配器还插着）
#   stubs/start-controller.sh stop all   停止控制器和串口对
#   stubs/start-controller.sh build      只编译 modemlines.so，打印其路径
# 环境变量（可选）：CONTROLLER_RUN 运行目录（/tmp/controller），CONTROLLER_TTY 程序端串口名（/dev/ttyUSB9），
#                  CONTROLLER_HID_PORT（5021），CONTROLLER_TCP_PORT（502）
set -e
unset LD_PRELOAD
here="$(cd "$(dirname "$0")" && pwd)"
run="${CONTROLLER_RUN:-/tmp/controller}"
tty="${CONTROLLER_TTY:-/dev/ttyUSB9}"
hid="${CONTROLLER_HID_PORT:-5021}"
tcp="${CONTROLLER_TCP_PORT:-502}"
mkdir -p "$run"

if [ "$1" = stop ]; then
    [ -f "$run/controller.pid" ] && kill "$(cat "$run/controller.pid")" 2>/dev/null || true
    rm -f "$run/controller.pid"
    if [ "$2" = all ] && [ -f "$run/socat.pid" ]; then
        pid="$(cat "$run/socat.pid")"
        kill "$pid" 2>/dev/null || true
        while kill -0 "$pid" 2>/dev/null; do sleep 0.05; done   # socat 退出时删掉它的链接
        rm -f "$run/socat.pid"
    fi
    exit 0
fi
if [ ! -f "$run/modemlines.so" ] || [ "$here/modemlines.c" -nt "$run/modemlines.so" ]; then
    gcc -shared -fPIC -o "$run/modemlines.so" "$here/modemlines.c" -ldl
fi
if [ "$1" = build ]; then
    echo "$run/modemlines.so"
    exit 0
fi

# 串口对：程序端 $tty，替身端 $run/tty；两端都 ignoreeof，一端关闭后另一端仍在。已在运行的串口对接着用
if ! { [ -f "$run/socat.pid" ] && kill -0 "$(cat "$run/socat.pid")" 2>/dev/null; }; then
    rm -f "$tty" "$run/tty"
    socat pty,raw,echo=0,link="$tty",ignoreeof pty,raw,echo=0,link="$run/tty",ignoreeof >/dev/null 2>"$run/socat.log" &
    echo $! > "$run/socat.pid"
    for i in $(seq 50); do [ -e "$run/tty" ] && [ -e "$tty" ] && break; sleep 0.1; done
fi
python3 "$here/controller.py" --tty "$run/tty" --hid-port "$hid" --tcp-port "$tcp" \
    --update-out "$run/update.bin" "$@" > "$run/controller.log" 2>&1 &
echo $! > "$run/controller.pid"
for i in $(seq 50); do grep -q ready "$run/controller.log" && break; sleep 0.1; done
grep -q ready "$run/controller.log" || { cat "$run/controller.log" >&2; "$0" stop all; exit 1; }
echo "export LD_PRELOAD=$run/modemlines.so CONTROLLER_HID_PORT=$hid"
echo "# 串口: $tty  USB: CONTROLLER_HID_PORT=$hid  网口: 127.0.0.1:$tcp  升级写入: $run/update.bin"
