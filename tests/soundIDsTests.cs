/*
 * Tests the soundIDs.soundID table: lookups of known names, a miss on an unknown name, and that
 * each of its 2452 IDs is the 32-bit FNV-1 hash of its lower-cased UTF-8 name.
 */
#region

using System.Text;
using Xunit;

#endregion

namespace alriza.patches.basegame.Tests;

public class soundIDsTests {
    [Fact]
    public void LooksUpIdsByNameAndMissesUnknownNames() {
        Assert.Equal(273185112u, soundIDs.soundID["Play_wChest0"]);
        Assert.Equal(3579419966u, soundIDs.soundID["Stop_engi_R_hover_loop"]);
        Assert.False(soundIDs.soundID.TryGetValue("Play_wChest9", out _));
    }

    [Fact]
    public void EachIdIsTheFnv1HashOfItsLowerCaseName() {
        // Pins the entry count, so an added or dropped name fails here.
        Assert.Equal(2452, soundIDs.soundID.Count);
        foreach (var entry in soundIDs.soundID) {
            // FNV-1 offset basis; the multiplication by the FNV prime wraps modulo 2^32 because
            // uint arithmetic is unchecked by default.
            uint hash = 2166136261;
            foreach (byte b in Encoding.UTF8.GetBytes(entry.Key.ToLowerInvariant())) {
                // Multiplying before the XOR makes this FNV-1, not FNV-1a.
                hash = (hash * 16777619) ^ b;
            }

            Assert.True(hash == entry.Value, $"{entry.Key}: {entry.Value}, expected {hash}");
        }
    }
}
