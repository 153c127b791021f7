using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This signature describes the sign of IExternalCardSystemManagement1.
	/// RFC:1889
	///	</summary>
	/// <remarks>An object of the IExternalCardSystemManagement1 
	/// This object is specialy used by 
	/// European Credit Card System for the HCI-Interface to send customer validation to the card system.
	/// The current communication scenario is
	/// ECR --> HCI --> ECCS   and  
	/// ECCS --> HCI --> ECR  (remote-ECR).
	/// </remarks>
	[ComVisible( false )]
	[Guid( "01D1A719-25A1-4e30-B2EE-E0FCC6CB53DE" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IExternalCardSystemManagement1 : IMessageGroup, IDisposable
	{

		#region Whitelist

		/// <summary>
		/// Clears allowed cards.
		/// </summary>
		void ClearWhitelist( );

		/// <summary>
		/// Sets allowed cards.
		/// </summary>
		/// <param name="whitelist">An array of allowed cards.</param>
		void SetWhitelist( Whitelist1 [] whitelist );

		/// <summary>
		/// Sets a server version number set.
		/// </summary>
		/// <param name="whitelistinfo">An array of a server ver. no set.</param>
		void SetWhitelistInfo( WhitelistInfo1 [] whitelistinfo );

		/// <summary>
		/// Adds a allowed card.
		/// </summary>
		/// <param name="al">An ArrayList of allowds cards.</param>
		/// <param name="whitelist">a allowed card.</param>
		/// <returns>Returns a allowed card.</returns>
		System.Collections.ArrayList AddWhitelist( System.Collections.ArrayList al, IWhitelist1 whitelist );

		/// <summary>
		/// Converts ArrayList to array of allowed cards.
		/// </summary>
		/// <param name="al">An ArrayList of allowed cards.</param>
		/// <returns>Returns array of allowed cards.</returns>
		Whitelist1 [] ConvertArrylistToWhitelist( System.Collections.ArrayList al );

		/// <summary>
		/// Adds a server version number set.
		/// </summary>
		/// <param name="al">An ArrayList of semver. no sets.</param>
		/// <param name="whitelistinfo">a server ver. no set.</param>
		/// <returns>Returns a server ver. no set.</returns>
		System.Collections.ArrayList AddWhitelistInfo( System.Collections.ArrayList al, IWhitelistInfo1 whitelistinfo );

		/// <summary>
		/// Converts ArrayList to array of semver. no sets.
		/// </summary>
		/// <param name="al">An ArrayList of semver. no sets.</param>
		/// <returns>Returns array of semver. no sets.</returns>
		WhitelistInfo1 [] ConvertArrylistToWhitelistInfo( System.Collections.ArrayList al );

		#endregion

		#region Blacklist


		/// <summary>
		/// Clears unallowed cards.
		/// </summary>
		void ClearBlacklist( );

		/// <summary>
		/// Sets unallowed cards.
		/// </summary>
		/// <param name="blacklist">An array of unallowed cards.</param>
		void SetBlacklist( Blacklist1 [] blacklist );

		/// <summary>
		/// Sets a server version number set.
		/// </summary>
		/// <param name="blacklistinfo">An array of a server ver. no set.</param>
		void SetBlacklistInfo( BlacklistInfo1 [] blacklistinfo );

		/// <summary>
		/// Adds a unallowed card.
		/// </summary>
		/// <param name="al">An ArrayList of unallowed cards.</param>
		/// <param name="blacklist">a unallowed card.</param>
		/// <returns>Returns a unallowed card.</returns>
		System.Collections.ArrayList AddBlacklist( System.Collections.ArrayList al,  IBlacklist1 blacklist );

		/// <summary>
		/// Converts ArrayList to array of unallowed cards.
		/// </summary>
		/// <param name="al">An ArrayList of unallowed cards.</param>
		/// <returns>Returns array of unallowed cards.</returns>
		Blacklist1 [] ConvertArrylistToBlacklist( System.Collections.ArrayList al );

		/// <summary>
		/// Adds a server version number set.
		/// </summary>
		/// <param name="al">An ArrayList of semver. no sets.</param>
		/// <param name="blacklistinfo">a a server ver. no set.</param>
		/// <returns>Returns a server ver. no set.</returns>
		System.Collections.ArrayList AddBlacklistInfo( System.Collections.ArrayList al,
		                                               IBlacklistInfo1 blacklistinfo );

		/// <summary>
		/// Converts ArrayList to array of semver. no sets.
		/// </summary>
		/// <param name="al">An ArrayList of semver. no sets.</param>
		/// <returns>Returns array of semver. no sets.</returns>
		BlacklistInfo1 [] ConvertArrylistToBlacklistInfo( System.Collections.ArrayList al );

		#endregion

	}
}
