using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// User Management
    /// </summary>
    [ComVisible(false)]
    [Guid("EB50B607-1AC7-4340-91C2-CD6933D9B98F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUserManagement2
    {
        /// <summary>
        /// Create an abstract instance of user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="customerId">The customer id</param>
        /// <param name="lastName">The last name.</param>
        /// <returns>An abstract instance of user.</returns>
        IUser2 NewUser(
            int userId, 
            int customerId, 
            string lastName);

        /// <summary>
        /// Create an blank instance of user.
        /// </summary>
        /// <param name="userId">The user id of the user.</param>
        /// <returns>An abstract instance of the user.</returns>
        IUser2 NewBlankUser(int userId);

        /// <summary>
        /// Create an abstract instance of a license plate.
        /// </summary>
        ILicensePlate1 NewLicensePlate(
            string country, 
            string province, 
            int type, 
            string number, 
            string vehicle);

        /// <summary>
        /// Creates a new user. A user with the same user id
        /// must not exist.
        /// </summary>
        /// <param name="user">User to create.</param>
        void CreateUser(IUser2 user);

        /// <summary>
        /// Updates a user. The user has to exist.
        /// </summary>
        /// <param name="user">The user to update.</param>
        void UpdateUser(IUser2 user);

        /// <summary>
        /// Deletes a user.
        /// </summary>
        /// <param name="userId">The user id of the user.</param>
        void DeleteUser(
            int userId);

        /// <summary>
        /// Gets a user by its id.
        /// </summary>
        /// <param name="userId">The user id of the user.</param>
        /// <returns>The requested user or null if the user doesn't exist.</returns>
        IUser2 GetUser(
            int userId);

        /// <summary>
        /// Creates a license plate.
        /// </summary>
        /// <param name="userId">The user id of the user.</param>
        /// <param name="license">The license to create.</param>
        void CreateLicensePlate(
            int userId, 
            ILicensePlate1 license);
        
        /// <summary>
        /// Deletes a license plates.
        /// <param name="userId">The user id of the user.</param>
        /// <param name="license">The license to delete.</param>
        /// </summary>
        void DeleteLicensePlate(
            int userId, 
            ILicensePlate1 license);

        /// <summary>
        /// Checks if a user is current in the parking garage.
        /// </summary>
        /// <param name="userId">The user id of the user.</param>
        /// <returns>true if user is currently in car park otherwise false.</returns>
        bool UserPresent(int userId);

        /// <summary>
        /// Starts a manual exit override for the specified user.
        /// </summary>
        /// <param name="userId">The user id of the user.</param>
        void ManualExitOverrideOfAUser(int userId);

        /// <summary>
        /// Releases resources claimed by the user management interface.
        /// </summary>
        void Dispose();
    }
}
