#if FRB_MDX
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
#else // if !FRB_MDX
#if FRB_XNA || SILVERLIGHT 
using Microsoft.Xna.Framework;
#endif
#endif
using FlatRedBall;
using System.Collections.Generic;
using Teotihuacan.Entities;
using Teotihuacan.Performance;



namespace Teotihuacan.Factories
{
	public class EnemyFactory : IEntityFactory
	{
        static string mContentManagerName;
        static List<System.Collections.IList> ListsToAddTo = new List<System.Collections.IList>();
        public static System.Action<Enemy> EntitySpawned;
        public static FlatRedBall.Math.Axis? SortAxis { get; set; }
        

        public static Enemy CreateNew(float x = 0,float y = 0) 
        {
            return CreateNew((FlatRedBall.Graphics.Layer)null, x,y);
        }

        public static Enemy CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0,float y = 0) 
        {
			Enemy toReturn = null;
			toReturn = new Enemy(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, createNewListsAndEntities: false);
            toReturn.AddToManagers (layer);


			toReturn.X = x;
			toReturn.Y = y;
            
            foreach (var list in ListsToAddTo)
			{
                // If the entity has a sort axis, we should try to add it to the axis order.
                // This allows us to have a list that isn't sorted, but other lists that impose sorting without the same object needing to exist
                // in multiple lists.
                if (SortAxis == FlatRedBall.Math.Axis.X && list is FlatRedBall.Math.PositionedObjectList<Enemy>)
                {
                    var index = (list as FlatRedBall.Math.PositionedObjectList<Enemy>).GetFirstAfter(x, FlatRedBall.Math.Axis.X, 0, list.Count);

                    ((FlatRedBall.Math.PositionedObjectList<Enemy>)list).Insert(index, toReturn);
                }
                else if(SortAxis == FlatRedBall.Math.Axis.Y && list is FlatRedBall.Math.PositionedObjectList<Enemy>)
                {
                    var index = (list as FlatRedBall.Math.PositionedObjectList<Enemy>).GetFirstAfter(y, FlatRedBall.Math.Axis.Y, 0, list.Count);

                    ((FlatRedBall.Math.PositionedObjectList<Enemy>)list).Insert(index, toReturn);
                }
                else
                {
			    	list.Add(toReturn);
                }
			}
            if (EntitySpawned != null)
            {
                EntitySpawned(toReturn);
            }
			return toReturn;
        }
        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
        }
        
        public static void Destroy()
        {
            mContentManagerName = null;
            ListsToAddTo.Clear();
            SortAxis = null;
            mPool.Clear();
            EntitySpawned = null;
        }
        static void FactoryInitialize()
        {
            for (int i = 0; i < 20; i++)
            {
                Enemy toAdd = new Enemy(mContentManagerName, false);
                mPool.AddToPool( toAdd);
            }
        }
        /// <summary>Makes null or destroys the passed instance of Enemy. This method is called by generated code but may also be called manually.
        /// </summary>
        /// <param name="objectToMakeUnused">The instance to make null or destroy</param>
        public static void MakeUnused (Enemy objectToMakeUnused)
        {
            MakeUnused(objectToMakeUnused, true);
        }
        /// <summary>Makes null or destroys the passed instance of Enemy. This method is called by generated code but may also be called manually.
        /// </summary>
        /// <param name="objectToMakeUnused">The instance to make null or destroy</param>
        /// <param name="callDestroy">Sets whether or not to call the Destroy method. This may be set to false for entity types which pool their objects. Defaults to true.</param>
        public static void MakeUnused (Enemy objectToMakeUnused, bool callDestroy)
        {
            if(callDestroy)
            {
                objectToMakeUnused.Destroy();
            }
        }
        
        /// <summary>Adds the argument newList to the lists which will have entities added to them when CreateNew
        /// is called.
        /// </summary>
        /// <param name="newList">The list to add to the CreateNew calls</param>
        public static void AddList<T>(IList<T> newList) where T : Enemy
        {
		    ListsToAddTo.Add ( newList as System.Collections.IList);
        }
        /// <summary>Removes the argument list if it had been added through AddList.
        /// </summary>
        /// <param name="newList">The list to remove from the CreateNew calls</param>
        public static void RemoveList<T>(IList<T> newList) where T : Enemy
        {
		    ListsToAddTo.Remove ( newList as System.Collections.IList);
        }
        
		/// <summary>
		/// Clears the lists which this factory adds to when creating new entities.
		/// </summary>
		public static void ClearListsToAddTo()
        {
		    ListsToAddTo.Clear ();
        }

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


		static PoolList<Enemy> mPool = new PoolList<Enemy>();
        static EnemyFactory mSelf;
        public static EnemyFactory Self
        {
            get
            {
                if (mSelf == null)
                {
                    mSelf = new EnemyFactory();
                }
                return mSelf;
            }
        }
	}
}
