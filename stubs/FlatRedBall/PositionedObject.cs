// Stand-in for the FlatRedBall engine: a plain object with a position and a parent, which
// knows the PositionedObjectLists that hold it.
using System.Collections;
using System.Collections.Generic;

namespace FlatRedBall
{
    public class PositionedObject
    {
        public string Name { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public float RelativeX { get; set; }
        public float RelativeZ { get; set; }
        public PositionedObject Parent { get; set; }

        internal List<IList> ListsBelongingTo { get; } = new List<IList>();

        internal void RemoveSelfFromListsBelongingTo()
        {
            foreach (var list in ListsBelongingTo.ToArray())
            {
                list.Remove(this);
            }
        }
    }
}
