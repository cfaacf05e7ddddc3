#!/usr/bin/env bash
# 构建并运行全部测试：一个 X 显示（xvfb-run），每个测试类一个测试进程（窗体和 homepage 的静态状态不跨类残留）
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LD_PRELOAD="$(stubs/start-controller.sh build)"
dotnet build Controller.slnx || exit 1
xvfb-run -a bash -c '
rc=0
log=$(mktemp)
for c in Start Login Link Station Details Config Correction Update; do
    for try in 1 2; do   # 测试进程偶尔连不上 Xvfb（与程序无关）时重跑一次
        dotnet test tests/Controller.Tests --no-build --blame-hang-timeout 240s \
            --filter "FullyQualifiedName~Controller.Tests.${c}Tests" 2>&1 | tee "$log"
        r=${PIPESTATUS[0]}
        [ $r = 0 ] || ! grep -q "Could not open display" "$log" && break
    done
    [ $r = 0 ] || rc=1
done
rm -f "$log"
exit $rc'
