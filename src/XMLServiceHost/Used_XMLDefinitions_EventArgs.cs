/*
 * Declares the handler shape for used XML definition events.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	using System;

	public delegate void int_Used_XMLDefinitions_Handler(Object o, 
		int_Used_XMLDefinitions_EventArgs e) ;
}
