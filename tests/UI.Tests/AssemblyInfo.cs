using Xunit;

// The forms share one UI thread model under Mono: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
