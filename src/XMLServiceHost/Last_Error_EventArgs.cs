/*
 * Declares the handler shape for last-error events with string arguments.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	using System;

	public delegate void string_Last_Error_Handler(Object o, 
		string_Last_Error_EventArgs e) ;
}
