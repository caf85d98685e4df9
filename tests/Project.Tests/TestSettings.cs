using Xunit;

// The parts keep process-wide static state (the last-error hubs, B2MMLDocument's licence flag, the
// XMLServiceHost's AppDomain data), as each runs in a host process of its own; so the test classes
// run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
