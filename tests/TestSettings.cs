using Xunit;

// The tests share the directory, the registry, the stand-ins' state folder and the desktop, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
