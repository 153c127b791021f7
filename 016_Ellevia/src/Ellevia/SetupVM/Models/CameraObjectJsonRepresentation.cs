/*
 * Data contracts for JSON camera entries: each object carries a user name, user ID and path under
 * lower-case JSON keys, and the list type wraps them in a CameraObjects array.
 */
namespace Ellevia.SetupVM.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    // Json representation of the camera object
    [DataContract]
    public class CameraObjectJsonRepresentation
    {
        [DataMember(Name = "username")]
        public string UserName { get; set; }

        [DataMember(Name = "userID")]
        public string UserId { get; set; }

        [DataMember(Name = "path")]
        public string Path { get; set; }
    }

    [DataContract]
    public class CameraListJsonRepresentation
    {
        [DataMember(Name = "CameraObjects")]
        public List<CameraObjectJsonRepresentation> CameraObjects { get; set; }
    }
}
