// Stand-in for the FlatRedBall engine: a list of positioned objects that each know they are in
// it, so that an object removed from the managers leaves the list too.
using System.Collections.ObjectModel;

namespace FlatRedBall.Math
{
    public enum Axis
    {
        X,
        Y
    }

    public class PositionedObjectList<T> : Collection<T> where T : PositionedObject
    {
        /// <summary>
        /// The index, between lowBound and highBound, of the first object past the value on the
        /// axis; the list is taken to be in order on that axis.
        /// </summary>
        public int GetFirstAfter(float value, Axis axis, int lowBound, int highBound)
        {
            while (lowBound < highBound)
            {
                var middle = (lowBound + highBound) / 2;
                var position = axis == Axis.X ? this[middle].X : this[middle].Y;
                if (position > value)
                {
                    highBound = middle;
                }
                else
                {
                    lowBound = middle + 1;
                }
            }
            return lowBound;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.ListsBelongingTo.Add(this);
        }

        protected override void RemoveItem(int index)
        {
            this[index].ListsBelongingTo.Remove(this);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.ListsBelongingTo.Remove(this);
            }
            base.ClearItems();
        }
    }
}
