#region

using System;

#endregion

namespace alriza.patches.basegame.example;

/// <summary>
/// Prints the ID of each sound event name given on the command line.
/// </summary>
public static class Program {
    public static void Main(string[] args) {
        foreach (string name in args) {
            if (soundIDs.soundID.TryGetValue(name, out uint id)) {
                Console.WriteLine($"{name}: {id}");
            } else {
                Console.WriteLine($"{name}: not in the table");
            }
        }
    }
}
