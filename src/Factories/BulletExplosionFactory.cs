/*
 * Creates BulletExplosion entities on demand and keeps shared static settings for them: a content
 * manager name, a set of registered lists that each new entity joins, an optional sort axis for
 * ordered insertion, and a spawn callback. CreateNew builds the entity, adds it to the managers on
 * the given layer, positions it, puts it into every registered list, then raises EntitySpawned.
 * Initialize picks the content manager before creation. Destroy resets every static setting so the
 * next screen starts without the previous lists, pool, axis or subscribers. A lazily built
 * singleton exposes the same calls through IEntityFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teotihuacan.Entities;
using Microsoft.Xna.Framework;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.Graphics.Animation;
using Teotihuacan.Screens;
using Teotihuacan.Factories;
using FlatRedBall.Math;
using Teotihuacan.Performance;
using FlatRedBall.Screens;


namespace Teotihuacan.Factories
{
    public class BulletExplosionFactory : IEntityFactory
    {
        static string mContentManagerName;
        /// <summary>
        /// Lists registered by AddList; every entity from CreateNew is put into each of them, in
        /// registration order.
        /// </summary>
        static List<System.Collections.IList> ListsToAddTo = new List<System.Collections.IList>();
        /// <summary>
        /// Holds instances built ahead of time by FactoryInitialize; Destroy empties it.
        /// </summary>
        static PoolList<BulletExplosion> mPool = new PoolList<BulletExplosion>();
        public static BulletExplosion CreateNew (
            float x = 0, float y = 0)
        {
            return CreateNew(null, x, y);
        }

        public static BulletExplosion CreateNew (
            FlatRedBall.Graphics.Layer layer,
            float x = 0, float y = 0)
        {
            BulletExplosion instance = null;
            // When Initialize was never called, or Destroy has cleared the name, the current
            // screen's content manager name is used instead.
            instance = new BulletExplosion(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);

            instance.AddToManagers(layer);

            instance.X = x;
            instance.Y = y;

            foreach (var list in ListsToAddTo)
            {
                // GetFirstAfter gives the index of the first item positioned past x, so inserting
                // there keeps an X-sorted list ordered; for items at X 1, 3 and 5 and x = 4 the
                // index is 2.
                if(SortAxis == FlatRedBall.Math.Axis.X && list is PositionedObjectList<BulletExplosion>)
                {
                    var indexToAddAt = (list as PositionedObjectList<BulletExplosion>).GetFirstAfter(x, FlatRedBall.Math.Axis.X, 0, list.Count);
                    list.Insert(indexToAddAt, instance);
                }
                else if(SortAxis == FlatRedBall.Math.Axis.Y && list is PositionedObjectList<BulletExplosion>)
                {
                    // Same ordered insertion as above, but comparing Y positions against y.
                    var indexToAddAt = (list as PositionedObjectList<BulletExplosion>).GetFirstAfter(y, FlatRedBall.Math.Axis.Y, 0, list.Count);
                    list.Insert(indexToAddAt, instance);
                }
                else
                {
                    // With no sort axis, or with a list that is not a PositionedObjectList, the
                    // entity is simply appended.
                    list.Add(instance);
                }
            }

            // Subscribers receive the entity only after it is positioned and present in every
            // registered list.
            if(EntitySpawned != null)
            {
                EntitySpawned(instance);
            }

            return instance;
        }

        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
        }

        public static void Destroy()
        {
            // Clearing the name makes later CreateNew calls fall back to the current screen's
            // content manager.
            mContentManagerName = null;
            ListsToAddTo.Clear();
            SortAxis = null;
            mPool.Clear();
            EntitySpawned = null;
        }

        private static void FactoryInitialize()
        {
            // Builds 20 instances up front and parks them in the pool; they are not added to
            // managers here.
            for(int i = 0; i < 20; i++)
            {
                var instance = new BulletExplosion(mContentManagerName, false);
                mPool.AddToPool(instance);
            }
        }

        public static void MakeUnused(BulletExplosion objectToMakeUnused)
        {
            MakeUnused(objectToMakeUnused, true);
        }

        /// <summary>
        /// The entity is destroyed only when callDestroy is true; passing false leaves it
        /// untouched.
        /// </summary>
        public static void MakeUnused(BulletExplosion objectToMakeUnused, bool callDestroy)
        {
            if (callDestroy)
            {
                objectToMakeUnused.Destroy();
            }
        }

        public static void AddList<T>(IList<T> newList) where T : BulletExplosion
        {
            ListsToAddTo.Add(newList as System.Collections.IList);
        }
        
        public static void RemoveList<T>(IList<T> newList) where T : BulletExplosion
        {
            ListsToAddTo.Remove(newList as System.Collections.IList);
        }

        public static void ClearListsToAddTo()
        {
            ListsToAddTo.Clear();
        }
        
        /// <summary>
        /// Explicit interface members forward to the static API, so code holding only an
        /// IEntityFactory, such as Self, gets the same behaviour.
        /// </summary>
        object IEntityFactory.CreateNew() 
        {
            return CreateNew();
        }
        object IEntityFactory.CreateNew(FlatRedBall.Graphics.Layer layer) 
        {
            return CreateNew(layer);
        }
        void IEntityFactory.Initialize(string contentManagerName) 
        {
            Initialize(contentManagerName);
        }
        void IEntityFactory.ClearListsToAddTo() 
        {
            ClearListsToAddTo();
        }
        
        public static System.Action<BulletExplosion> EntitySpawned;

        /// <summary>
        /// Null means unsorted appending; X or Y switches CreateNew to ordered insertion along that
        /// axis.
        /// </summary>
        public static FlatRedBall.Math.Axis? SortAxis
        {
            get;
            set;
        }

        static BulletExplosionFactory mSelf;
        /// <summary>
        /// Created on first access; the instance carries no data of its own, since all factory
        /// state is static.
        /// </summary>
        public static BulletExplosionFactory Self
        {
            get
            {
                if (mSelf == null)
                {
                    mSelf = new BulletExplosionFactory();
                }
                return mSelf;
            }
        }
    }
}
