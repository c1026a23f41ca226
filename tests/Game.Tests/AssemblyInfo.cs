// The engine stand-in and the event bus are process-wide, as in a running game: tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class FreshGameData
{
    // Each test run keeps its PlayerPrefs and device files in a folder of its own, as a new install.
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Init()
    {
        System.Environment.SetEnvironmentVariable("GAME_DATA", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid().ToString("N")));
    }
}
