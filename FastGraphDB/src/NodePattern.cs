/*
 * A string-keyed map of arbitrary values, adding nothing to Dictionary.
 */
using System;
using System.Collections.Generic;


namespace FastGraphDB
{
    public class NodePattern : Dictionary<string, Object>
    {
        /// <summary>
        /// Default comparer, so keys match case-sensitively.
        /// </summary>
        public NodePattern()
            : base()
        {
        }
    }
}
