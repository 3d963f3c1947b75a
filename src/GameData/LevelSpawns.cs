/*
 * Describes each level's enemy spawn schedule as plain data: a level holds an ordered list of
 * waves, each wave an ordered list of mini-waves, and each mini-wave a list of enemy categories
 * plus a flag allowing them to appear at more than one spot. Each level class builds its schedule
 * in its constructor by calling AddWave, then AddMiniWave on the returned wave. It sets
 * CanSpawnAtMultipleSpots by chaining onto the mini-wave that AddMiniWave returns. Because every
 * call appends, the order of calls is the order of the schedule.
 */
using static Teotihuacan.Entities.Enemy;
using System.Collections.Generic;
using System.Linq;
namespace Teotihuacan.GameData 
{
    /// <summary>
    /// Level 3 defines five waves.
    /// </summary>
    public class Level3Spawns : LevelSpawnsBase
    {
        public Level3Spawns()
        {
            // Opening wave: four mini-waves, two SuiciderFast, then three groups of three
            // Shooters, 11 entries in all, none flagged for multiple spots.
            var firstWave = AddWave();
            firstWave.AddMiniWave(DataCategory.SuiciderFast, DataCategory.SuiciderFast);
            firstWave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter);
            firstWave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter);
            firstWave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter);



            // A single mini-wave of nine SuiciderFast, allowed to spread across spots.
            var wave = AddWave();
            wave.AddMiniWave(DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast).CanSpawnAtMultipleSpots = true;


            // Three mini-waves of six Shooters each, 18 entries in total, every one multi-spot.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;

            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;

            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;


            // The first mini-wave mixes three SuiciderFast with three Shooters and keeps the
            // default single-spot setting; the next two hold 6 and 8 entries and are multi-spot.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast, 
                DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter);
            wave.AddMiniWave(
                DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(
                DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, 
                DataCategory.Suicider, DataCategory.Suicider, DataCategory.SuiciderFast, DataCategory.SuiciderFast).CanSpawnAtMultipleSpots = true;




            // Final wave: one multi-spot mini-wave of two Boss entries, each followed by two
            // Suiciders, six entries in total.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.Boss, DataCategory.Suicider, DataCategory.Suicider,
                 DataCategory.Boss, DataCategory.Suicider, DataCategory.Suicider).CanSpawnAtMultipleSpots = true;







        }
    }

    /// <summary>
    /// Level 4 defines four waves.
    /// </summary>
    public class Level4Spawns : LevelSpawnsBase
    {
        public Level4Spawns()
        {



            // Four mini-waves: 3 Shooters on a single spot, then 6 suiciders, 5 Shooters and 5
            // Shooters, with those last three multi-spot.
            var wave = AddWave();
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter);
            wave.AddMiniWave(
                DataCategory.Suicider, DataCategory.Suicider, DataCategory.Suicider,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast
                ).CanSpawnAtMultipleSpots = true;

            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;


            // ShooterSpread counts grow 1, 2, then 2 alongside 3 Shooters; no mini-wave here sets
            // the flag, so all keep the default false.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.ShooterSpread);
            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.ShooterSpread,
                DataCategory.ShooterSpread);

            // Only the first mini-wave is multi-spot; the last repeats two Shooters then one
            // Suicider three times, 9 entries.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.Suicider, DataCategory.SuiciderFast, DataCategory.Suicider, DataCategory.SuiciderFast).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                DataCategory.ShooterSpread, DataCategory.ShooterSpread);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Suicider, 
                DataCategory.Shooter, DataCategory.Shooter, DataCategory.Suicider,
                DataCategory.Shooter, DataCategory.Shooter, DataCategory.Suicider);

            // Closing wave: six mini-waves, every one multi-spot, with sizes 6, 9, 6, 3, 6 and 4;
            // the single Boss entry is in the last.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast).CanSpawnAtMultipleSpots = true;

            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;

            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread,
                DataCategory.ShooterSpread).CanSpawnAtMultipleSpots = true;

            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread,
                DataCategory.Suicider, DataCategory.Suicider, DataCategory.Suicider, DataCategory.Suicider).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread, 
                DataCategory.ShooterSpread, DataCategory.Boss).CanSpawnAtMultipleSpots = true;
        }
    }

    /// <summary>
    /// Level 5 defines five waves.
    /// </summary>
    public class Level5Spawns : LevelSpawnsBase
    {
        public Level5Spawns()
        {
            // Shooter-heavy start with mini-waves of 4, 6, 6, then 9 entries; only the 9-entry
            // mini-wave is multi-spot.
            var wave = AddWave();
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                DataCategory.Suicider, DataCategory.Suicider);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                DataCategory.Suicider, DataCategory.Suicider);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                 DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Suicider, DataCategory.Suicider).CanSpawnAtMultipleSpots = true;

            // Five mini-waves; only the second (3 ShooterSpread, 3 Suicider) is multi-spot, and
            // the last pairs one Boss with three ShooterSpread.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread);
            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.Suicider,
                DataCategory.Suicider, DataCategory.Suicider).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, 
                DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.ShooterSpread);
            wave.AddMiniWave(DataCategory.Boss, DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.ShooterSpread);

            // Shooter groups of 3, 6 and 9, then 3 Shooters with 6 Suiciders; the last two are
            // multi-spot.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                 DataCategory.Shooter, DataCategory.Shooter);
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                    DataCategory.Shooter, DataCategory.Shooter,
                    DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                DataCategory.Suicider, DataCategory.Suicider, DataCategory.Suicider,
                DataCategory.Suicider, DataCategory.Suicider, DataCategory.Suicider).CanSpawnAtMultipleSpots = true;


            // All four mini-waves are multi-spot and grow to 3, 5, 9 and 14 entries; the 14 are 5
            // Shooter, 4 SuiciderFast, 3 ShooterSpread and 2 Suicider.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread,
                DataCategory.ShooterSpread).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                DataCategory.Suicider, DataCategory.Suicider).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.SuiciderFast,
                DataCategory.SuiciderFast, DataCategory.ShooterSpread, DataCategory.ShooterSpread,
                DataCategory.ShooterSpread, DataCategory.Shooter, DataCategory.Shooter).CanSpawnAtMultipleSpots = true;
            wave.AddMiniWave(DataCategory.Shooter, DataCategory.Shooter, DataCategory.Shooter,
                DataCategory.Shooter, DataCategory.Shooter, DataCategory.SuiciderFast, DataCategory.SuiciderFast,
                DataCategory.SuiciderFast, DataCategory.SuiciderFast, DataCategory.ShooterSpread,
                DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.Suicider, DataCategory.Suicider).CanSpawnAtMultipleSpots = true;

            // Final wave: four ShooterSpread and two Boss in one multi-spot mini-wave.
            wave = AddWave();
            wave.AddMiniWave(DataCategory.ShooterSpread, DataCategory.ShooterSpread, DataCategory.ShooterSpread,
                DataCategory.ShooterSpread, DataCategory.Boss, DataCategory.Boss).CanSpawnAtMultipleSpots = true;
        }
    }

    /// <summary>
    /// Base for level schedules; subclasses fill Waves from their constructors.
    /// </summary>
    public class LevelSpawnsBase
    {
        /// <summary>
        /// Created along with the object, so AddWave can append straight away; the setter is
        /// private, but callers can still change the list's contents.
        /// </summary>
        public List<Wave> Waves { get; private set; } = new List<Wave>();

        /// <summary>
        /// Appends a new, empty wave and returns it so the caller can add mini-waves; waves keep
        /// the order of these calls.
        /// </summary>
        public Wave AddWave()
        {
            var wave = new Wave();
            Waves.Add(wave);
            return wave;
        }
    }

    public class Wave
    {
        /// <summary>
        /// Stays null until the first AddMiniWave, so a wave that is never given a mini-wave has no
        /// list at all.
        /// </summary>
        public List<MiniWave> MiniWaves { get; set; }
        /// <summary>
        /// params lets callers list categories inline; ToList copies them into a new list and keeps
        /// repeats, so a category named three times is stored as three entries. A call with no
        /// arguments stores an empty list. The mini-wave is returned so CanSpawnAtMultipleSpots can
        /// be set on the same line.
        /// </summary>
        public MiniWave AddMiniWave(params DataCategory[] categories)
        {
            var miniWave = new MiniWave();
            miniWave.Spawns = categories.ToList();
            if (MiniWaves == null) MiniWaves = new List<MiniWave>();
            MiniWaves.Add(miniWave);
            return miniWave;
        }
    }

    public class MiniWave
    {
        public List<DataCategory> Spawns { get; set; }
        /// <summary>
        /// False unless the caller sets it, as the level constructors do by chaining onto
        /// AddMiniWave.
        /// </summary>
        public bool CanSpawnAtMultipleSpots { get; set; } = false;
    }
}
