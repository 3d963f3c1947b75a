/*
 * Checks the wave data that the level spawn classes build. Each level holds waves of mini-waves,
 * and each mini-wave holds a list of enemy data categories and a flag for spawning at several
 * spots. The first test reads whole levels, and the second checks what LevelSpawnsBase.AddWave and
 * Wave.AddMiniWave start with and copy.
 */
using System.Linq;
using Teotihuacan.GameData;
using Xunit;
using static Teotihuacan.Entities.Enemy;

namespace Teotihuacan.Tests
{
    public class LevelSpawnsTests
    {
        [Fact]
        public void LevelsHoldTheirWavesAndMiniWavesInOrder()
        {
            var level3 = new Level3Spawns();
            // The counts are mini-waves per wave, in wave order. Waves[1] is therefore the second
            // wave, with its single mini-wave of nine fast suiciders.
            Assert.Equal(new[] { 4, 1, 3, 3, 1 }, level3.Waves.Select(wave => wave.MiniWaves.Count));
            var secondWave = level3.Waves[1].MiniWaves.Single();
            Assert.Equal(Enumerable.Repeat(DataCategory.SuiciderFast, 9), secondWave.Spawns);
            Assert.True(secondWave.CanSpawnAtMultipleSpots);
            Assert.Equal(new[] { false, true, true }, level3.Waves[3].MiniWaves.Select(miniWave => miniWave.CanSpawnAtMultipleSpots));
            Assert.Equal(new[] { DataCategory.Boss, DataCategory.Suicider, DataCategory.Suicider, DataCategory.Boss, DataCategory.Suicider, DataCategory.Suicider },
                level3.Waves[4].MiniWaves[0].Spawns);

            var level4 = new Level4Spawns();
            // Level 4 has four waves, and its second wave starts with a mini-wave of one spread
            // shooter that spawns at a single spot.
            Assert.Equal(new[] { 4, 3, 4, 6 }, level4.Waves.Select(wave => wave.MiniWaves.Count));
            Assert.Equal(new[] { DataCategory.ShooterSpread }, level4.Waves[1].MiniWaves[0].Spawns);
            Assert.False(level4.Waves[1].MiniWaves[0].CanSpawnAtMultipleSpots);

            var level5 = new Level5Spawns();
            Assert.Equal(new[] { 4, 5, 4, 4, 1 }, level5.Waves.Select(wave => wave.MiniWaves.Count));
            Assert.False(level5.Waves[1].MiniWaves[4].CanSpawnAtMultipleSpots);
            // Index 3 in both lists means the fourth mini-wave of level 5's fourth wave, which
            // holds 14 spawns.
            Assert.Equal(14, level5.Waves[3].MiniWaves[3].Spawns.Count);
            var lastWave = level5.Waves.Last().MiniWaves.Single();
            Assert.Equal(new[] { DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.Boss, DataCategory.Boss },
                lastWave.Spawns);
            Assert.True(lastWave.CanSpawnAtMultipleSpots);
        }

        [Fact]
        public void MiniWaveCopiesItsCategoriesAndAWaveStartsWithNoMiniWaves()
        {
            var wave = new LevelSpawnsBase().AddWave();
            // A new wave's MiniWaves is null rather than empty, so reading MiniWaves.Count before
            // any AddMiniWave throws.
            Assert.Null(wave.MiniWaves);

            var categories = new[] { DataCategory.Shooter, DataCategory.Shooter };
            var miniWave = wave.AddMiniWave(categories);
            // Changing the passed array afterwards leaves Spawns as it was, so the mini-wave holds
            // its own copy. Called with no arguments, AddMiniWave gives an empty Spawns list.
            categories[0] = DataCategory.Boss;
            Assert.Equal(new[] { DataCategory.Shooter, DataCategory.Shooter }, miniWave.Spawns);
            Assert.False(miniWave.CanSpawnAtMultipleSpots);
            Assert.Empty(wave.AddMiniWave().Spawns);
        }
    }
}
