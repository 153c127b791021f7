/*
 * A logon message built with 0, 7, 1 that carries last name, first name and password. It has no
 * getters, and all three strings are serialized with the object.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class Logon1 : MessageData 
    {
    internal Logon1():base(0, 7, 1)
      {
      }
      
    /// <summary>
    /// Stores the arguments unchecked; null strings are kept as null.
    /// </summary>
    public Logon1(string lastname, string firstname, string password):base(0, 7, 1)
      {
      this.lastname = lastname;
      this.firstname = firstname;
      this.password = password;
      }
      
    string  lastname;
    string  firstname;
    string  password;
    }
  }
