using Xunit;

// The forms share one Windows Forms message loop under Mono, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
