// The engine stand-in and the event bus are process-wide, as in a running game: tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
