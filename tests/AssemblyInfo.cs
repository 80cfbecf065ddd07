using Xunit;

// WinForms under Mono runs one message loop; the tests open forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
