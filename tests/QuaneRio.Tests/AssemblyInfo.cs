using Xunit;

// The tests share the Mono registry, the program folder and the AppInstance singleton
[assembly: CollectionBehavior(DisableTestParallelization = true)]
