/*
 * Tests the generated entity factories on an engine started with TaldetoTestScreen. CreateNew
 * places the entity at the given coordinates, registers it with SpriteManager and raises
 * EntitySpawned. It also adds the entity to each registered list, and a PositionedObjectList is
 * kept in SortAxis order. MakeUnused takes the entity out of the manager and the lists, while
 * Initialize and Destroy decide which content manager name new entities get.
 */
using System.Collections.Generic;
using System.Linq;
using FlatRedBall;
using FlatRedBall.Math;
using Teotihuacan.Entities;
using Teotihuacan.Factories;
using Teotihuacan.Performance;
using Teotihuacan.Screens;
using Xunit;

namespace Teotihuacan.Tests
{
    public class FactoryTests
    {
        /// <summary>
        /// Starting the screen first makes the screen's name the default content manager name.
        /// Destroy then drops any lists and handlers that earlier tests left on the static
        /// factories.
        /// </summary>
        public FactoryTests()
        {
            Engine.Start<TaldetoTestScreen>();
            EnemyFactory.Destroy();
            BulletExplosionFactory.Destroy();
        }

        [Fact]
        public void CreateNewAddsToManagersAndListsInAxisOrderAndMakeUnusedTakesItOut()
        {
            var enemies = new PositionedObjectList<Enemy>();
            var spawned = new List<Enemy>();
            EnemyFactory.AddList(enemies);
            EnemyFactory.SortAxis = Axis.X;
            EnemyFactory.EntitySpawned += spawned.Add;

            // Enemies are created out of X order so the sorted list has to insert rather than
            // append. X values 5, 1, 3 end up as one, three, five, while EntitySpawned sees them
            // in creation order.
            var five = EnemyFactory.CreateNew(null, 5, 50);
            var one = EnemyFactory.CreateNew(null, 1, 10);
            var three = EnemyFactory.CreateNew(null, 3, 30);

            Assert.Equal(new[] { one, three, five }, enemies);
            Assert.Equal(new[] { five, one, three }, spawned);
            Assert.All(spawned, enemy => Assert.Contains(enemy, SpriteManager.ManagedPositionedObjects));
            Assert.Equal((3f, 30f), (three.X, three.Y));
            Assert.Equal("TaldetoTestScreen", three.ContentManagerName);

            EnemyFactory.MakeUnused(three);
            Assert.DoesNotContain(three, SpriteManager.ManagedPositionedObjects);
            Assert.Equal(new[] { one, five }, enemies);

            // Initialize changes the content manager name for later creations. With no arguments,
            // CreateNew puts the new enemy ahead of one in X order.
            EnemyFactory.Initialize("LevelContent");
            var zero = EnemyFactory.CreateNew();
            Assert.Equal("LevelContent", zero.ContentManagerName);

            // Destroy detaches the list and the EntitySpawned handler and resets the name. The
            // next enemy joins neither collection, so spawned stays at four (five, one, three,
            // zero), and it gets the screen's name back.
            EnemyFactory.Destroy();
            var afterDestroy = EnemyFactory.CreateNew(2, 0);
            Assert.Equal(new[] { zero, one, five }, enemies);
            Assert.Equal("TaldetoTestScreen", afterDestroy.ContentManagerName);
            Assert.Equal(4, spawned.Count);
        }

        [Fact]
        public void PlainListsGetAppendsAndYSortingOrdersByY()
        {
            // The sorted list is ordered by Y, while a plain List only gets appends. Y values 9,
            // -4, 2 give low, middle, high in the first and high, low, middle in the second.
            var sorted = new PositionedObjectList<BulletExplosion>();
            var plain = new List<BulletExplosion>();
            BulletExplosionFactory.AddList(sorted);
            BulletExplosionFactory.AddList(plain);
            BulletExplosionFactory.SortAxis = Axis.Y;

            var high = BulletExplosionFactory.CreateNew(0, 9);
            var low = BulletExplosionFactory.CreateNew(0, -4);
            var middle = BulletExplosionFactory.CreateNew(0, 2);

            Assert.Equal(new[] { low, middle, high }, sorted);
            Assert.Equal(new[] { high, low, middle }, plain);

            // After RemoveList only the plain list grows, from 3 to 4 entries.
            BulletExplosionFactory.RemoveList(sorted);
            BulletExplosionFactory.CreateNew(0, 0);
            Assert.Equal(3, sorted.Count);
            Assert.Equal(4, plain.Count);
        }

        [Fact]
        public void EntityFactoryInterfaceReachesTheFactorysOwnCalls()
        {
            var enemies = new PositionedObjectList<Enemy>();
            EnemyFactory.AddList(enemies);
            // Calls through IEntityFactory reach the same static state. Initialize sets the name,
            // and CreateNew with a layer still adds the enemy to the registered list.
            IEntityFactory factory = EnemyFactory.Self;

            factory.Initialize("ThroughInterface");
            var created = (Enemy)factory.CreateNew(new FlatRedBall.Graphics.Layer());
            Assert.Equal("ThroughInterface", created.ContentManagerName);
            Assert.Equal(new[] { created }, enemies);

            // ClearListsToAddTo detaches every list, so the next creation leaves enemies with one
            // entry.
            factory.ClearListsToAddTo();
            factory.CreateNew();
            Assert.Single(enemies);
        }
    }
}
