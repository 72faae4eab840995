/*
 * A stand-alone PreserveAttribute in the Foundation namespace, which the Xamarin linker recognises
 * by name. It can be placed on any member so the linker keeps that member.
 */
using System;

namespace Foundation
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct
        | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method
        | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event
        | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class PreserveAttribute : Attribute
    {
        /// <summary>
        /// When true on a type, all of its members are kept.
        /// </summary>
        public bool AllMembers;
        /// <summary>
        /// When true, the member is kept only if its containing type is kept.
        /// </summary>
        public bool Conditional;

        public PreserveAttribute()
        {
        }
    }
}
