#!/usr/bin/env bash
# 构建并运行全部测试：一个 X 显示（xvfb-run），每个测试类一个测试进程（窗体和 homepage 的静态状态不跨类残留）
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LD_PRELOAD="$(stubs/start-controller.sh build)"
dotnet build Controller.slnx || exit 1
xvfb-run -a bash -c '
rc=0
for c in Start Login Link Station Details Config Correction Update; do
    dotnet test tests/Controller.Tests --no-build --blame-hang-timeout 240s \
        --filter "FullyQualifiedName~Controller.Tests.${c}Tests" || rc=1
done
exit $rc'
