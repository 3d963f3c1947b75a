using System.Collections.Generic;

namespace Teotihuacan.Performance
{
    /// <summary>
    /// Instances made ahead of time for a factory to hand out.
    /// </summary>
    public class PoolList<T>
    {
        List<T> mPoolables = new List<T>();

        public void AddToPool(T poolableToAdd)
        {
            mPoolables.Add(poolableToAdd);
        }

        public void Clear()
        {
            mPoolables.Clear();
        }
    }
}
