/*
 * Describes a user record as plain data: OlxUser wraps one OlxUserData under data, and OlxUserData
 * holds profile text, flags, the id, the phone, images and a showroom address. No type has logic
 * or a constructor, so every reference member, including data itself, stays null until something
 * assigns it.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public OlxUserData data
        {
            get;
            set;
        }
    }

    public class OlxUserData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string about
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool anonymous
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool has_phone
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int id
        {
            get;
            set;
        }

        /// <summary>
        /// Array with no initializer, so code reading it must allow for null as well as an empty
        /// array.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public OlxUserImages[] images
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool is_banned
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool is_business
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool is_phone_visible
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string lang
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as object, so its shape is not fixed here and code using it must inspect or cast
        /// it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public object locations
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string name
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool name_provided
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here links phone to has_phone or is_phone_visible; each is set on its own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string phone
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public OlxShowroomAddress showroom_address
        {
            get;
            set;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string verification_status
        {
            get;
            set;
        }
    }

    /// <summary>
    /// OlxUserImages and OlxShowroomAddress declare no members, so their instances carry no values
    /// of their own.
    /// </summary>
    public class OlxUserImages
    {
    }

    public class OlxShowroomAddress
    {
    }
}
