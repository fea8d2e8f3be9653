using Xunit;

// the engine stand-in's player loop and scenes are one per process, as in the engine: the test classes take turns
[assembly: CollectionBehavior(DisableTestParallelization = true)]
