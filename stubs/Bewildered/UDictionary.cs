// Stand-in for Bewildered's UDictionary: a dictionary that Unity can serialize.
using System;
using System.Collections.Generic;

namespace Bewildered
{
    [Serializable]
    public class UDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
