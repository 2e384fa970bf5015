using Xunit;

// The add-in keeps its session in process-wide state (AppDomain values, static tool state), so the
// test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
