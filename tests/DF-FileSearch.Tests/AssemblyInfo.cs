using Xunit;

// Tests share the process environment (DF_APPDATA, the current folder): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
