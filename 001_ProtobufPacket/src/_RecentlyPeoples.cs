/*
 * Holds its own copy of the given relation list in a serializable wrapper object.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class _RecentlyPeoples {

    public List<Relation> list = new List<Relation>();
    public _RecentlyPeoples(List<Relation> info) {
        list.AddRange(info);
    }
}
