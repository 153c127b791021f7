/*
 * Exposes one fixed GUID as a read-only static field.
 */
using System;


public static class InterfacCLSID
{
	public static readonly Guid IMotionPrivacy = new Guid( "74F46642-112B-42A4-8A00-D8C07552385A" );
}
