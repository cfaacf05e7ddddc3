#!/usr/bin/env bash
# 构建并运行全部测试：每个测试类一个测试进程（窗体和 homepage 的静态状态不跨类残留）
set -u
cd "$(dirname "$0")/.."
export LD_PRELOAD="$(stubs/start-controller.sh build)"
dotnet build Controller.slnx || exit 1
rc=0
for c in Start Login Link Station Details Config Correction Update; do
    # 站点测试驱动文件对话框，Mono 的文件对话框在 MONO_IOMAP 下不接受测试按的确定
    iomap=all; [ "$c" = Station ] && iomap=
    MONO_IOMAP=$iomap xvfb-run -a dotnet test tests/Controller.Tests --no-build --blame-hang-timeout 240s \
        --filter "FullyQualifiedName~Controller.Tests.${c}Tests" || rc=1
done
exit $rc
