/*
 * Three plain classes hold a seller profile once the downloaded data has been read: OlxUserData is
 * the root, and it holds an array of OlxUserImages and one OlxShowroomAddress. Each property only
 * gets or sets its own private field. There is no validation, no shared state, and no required
 * order of calls. The public property names match the lower-case, underscored keys of the data,
 * because Newtonsoft.Json binds members by name when no attribute renames them. Keys missing from
 * the data leave the type defaults in place: null for strings, arrays and objects, false for bools
 * and 0 for numbers.
 */
using Newtonsoft.Json;
using System.Security.Policy;
using System.Diagnostics;
using System.Collections.Concurrent;

namespace Obsalin
{
    /// <summary>
    /// This is the root object of one seller profile. It has a public parameterless constructor and
    /// public setters, which lets Json.NET create it and fill every member.
    /// </summary>
    public class OlxUserData
    {
        /// <summary>
        /// Every backing field is marked Never, so the debugger shows only the properties. This
        /// stops each value from showing up twice when the object is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _about;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _anonymous;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasPhone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxUserImages[] _images;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBanned;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBusiness;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lang;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _locations;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _nameProvided;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _phone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxShowroomAddress _showroomAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _verificationStatus;
        public string about
        {
            get => _about;
            set => _about = value;
        }

        /// <summary>
        /// When the key is absent this flag reads false, the same as an explicit false, so a caller
        /// cannot tell the two cases apart.
        /// </summary>
        public bool anonymous
        {
            get => _anonymous;
            set => _anonymous = value;
        }

        public bool has_phone
        {
            get => _hasPhone;
            set => _hasPhone = value;
        }

        /// <summary>
        /// This is a 32-bit id. A JSON number outside the int range makes Json.NET throw during
        /// reading instead of cutting the value short.
        /// </summary>
        public int id
        {
            get => _id;
            set => _id = value;
        }

        /// <summary>
        /// This property stays null if the key is missing, and becomes an empty array if the data
        /// holds []. Callers must check for both before they index into it.
        /// </summary>
        public OlxUserImages[] images
        {
            get => _images;
            set => _images = value;
        }

        public bool is_banned
        {
            get => _isBanned;
            set => _isBanned = value;
        }

        public bool is_business
        {
            get => _isBusiness;
            set => _isBusiness = value;
        }

        public bool is_phone_visible
        {
            get => _isPhoneVisible;
            set => _isPhoneVisible = value;
        }

        public string lang
        {
            get => _lang;
            set => _lang = value;
        }

        /// <summary>
        /// Because the declared type is object, Json.NET keeps the value as JSON tokens (a JArray
        /// or JObject for containers), so nothing is mapped to typed fields here. Callers have to
        /// inspect the token themselves.
        /// </summary>
        public object locations
        {
            get => _locations;
            set => _locations = value;
        }

        public string name
        {
            get => _name;
            set => _name = value;
        }

        public bool name_provided
        {
            get => _nameProvided;
            set => _nameProvided = value;
        }

        public string phone
        {
            get => _phone;
            set => _phone = value;
        }

        /// <summary>
        /// This property is null when the profile has no showroom key or the value is JSON null.
        /// </summary>
        public OlxShowroomAddress showroom_address
        {
            get => _showroomAddress;
            set => _showroomAddress = value;
        }

        /// <summary>
        /// The status is held as raw text, and no set of allowed values is enforced.
        /// </summary>
        public string verification_status
        {
            get => _verificationStatus;
            set => _verificationStatus = value;
        }

    }
    /// <summary>
    /// One profile image entry. The parent profile holds these in an array.
    /// </summary>
    public class OlxUserImages
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _height;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;
        public string external_id
        {
            get => _externalId;
            set => _externalId = value;
        }

        public int height
        {
            get => _height;
            set => _height = value;
        }

        /// <summary>
        /// This id is a long, unlike the int id on the profile, so image ids above the int range
        /// still read correctly.
        /// </summary>
        public long id
        {
            get => _id;
            set => _id = value;
        }

        public string url
        {
            get => _url;
            set => _url = value;
        }

    }
    /// <summary>
    /// The showroom address is made entirely of string fields, so any value arrives as text and
    /// needs parsing by the caller.
    /// </summary>
    public class OlxShowroomAddress
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _city;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _state;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _latitude;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _longitude;
        /// <summary>
        /// This name starts with a capital letter, unlike its siblings. Json.NET matches names
        /// without regard to case, so a lower-case pincode key still binds here.
        /// </summary>
        public string Pincode
        {
            get => _pincode;
            set => _pincode = value;
        }

        public string addressLine1
        {
            get => _addressLine1;
            set => _addressLine1 = value;
        }

        public string addressLine2
        {
            get => _addressLine2;
            set => _addressLine2 = value;
        }

        public string locality
        {
            get => _locality;
            set => _locality = value;
        }

        public string city
        {
            get => _city;
            set => _city = value;
        }

        public string state
        {
            get => _state;
            set => _state = value;
        }

        /// <summary>
        /// Coordinates are kept as strings, and no numeric parsing or range check happens in this
        /// class.
        /// </summary>
        public string latitude
        {
            get => _latitude;
            set => _latitude = value;
        }

        public string longitude
        {
            get => _longitude;
            set => _longitude = value;
        }

    }
}
