using Xunit;

// The tests bind the programs' fixed UDP and TCP ports (4444, 4456, ...), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
