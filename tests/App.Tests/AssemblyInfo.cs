using Xunit;

// Windows Forms under Mono shares one GDI+ state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
