using Xunit;

// The engine's state (time, play mode, gizmos, keys) is static, as in Unity.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
