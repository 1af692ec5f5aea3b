/*
 * Attribute for a single property that carries a list of values, given in the constructor and
 * exposed unchanged through Exclusion.
 */
using System;

namespace Pelvirel.ComponentModel.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class MagNietKiezenAttribute : Attribute
    {
        public MagNietKiezenAttribute(params object[] Exclusion)
        {
            this.Exclusion = Exclusion;
        }

        public object[] Exclusion { get; }
    }          
}
