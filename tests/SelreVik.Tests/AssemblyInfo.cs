using Xunit;

// Tests share the program's session state (GLOBAL_SETTINGS, GLOBAL_STATE) and open dialogs, so
// they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
