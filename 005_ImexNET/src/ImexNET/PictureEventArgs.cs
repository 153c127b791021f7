/*
 * Declares an empty EventArgs subclass that carries no data beyond the base event arguments.
 */
using System;

namespace ImexNET 
{   

	#region public class HandlePictureEventArgs : EventArgs 
	public class HandlePictureEventArgs : EventArgs
	{                
		public HandlePictureEventArgs ()			
        {
		}				


   }
	#endregion //public class HandlePictureEventArgs : EventArgs 

}
