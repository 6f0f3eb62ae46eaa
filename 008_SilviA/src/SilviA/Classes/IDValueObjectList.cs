/*
 * A List of IDValueObject that starts either empty or filled, in order, with the items of a given
 * list.
 */
using System.Collections.Generic;

namespace SilviA.Classes
{
    public class IDValueObjectList : List<IDValueObject>
    {
        public IDValueObjectList(List<IDValueObject> list)
        {
            foreach (var item in list)
            {
                Add(item);
            }
        }

        public IDValueObjectList() : base()
        {
        }
    }
}
