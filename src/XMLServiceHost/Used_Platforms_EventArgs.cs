/*
 * Declares the handler shape for used-platform count events.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	using System;

	public delegate void int_Used_Platforms_Handler(Object o, int_Used_Platforms_EventArgs e) ;
}
