using Xunit;

// Mono's Windows Forms is not thread-safe (e.g. two file dialogs built at once on two threads
// collide in its shared file-system cache), so the form tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
