using Xunit;

// The engine stand-in keeps one player loop for the process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
