using Xunit;

// 窗体测试共用一个 X 显示与 Mono 的 WinForms 线程，故测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]
