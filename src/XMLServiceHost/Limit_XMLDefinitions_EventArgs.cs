/*
 * Declares the handler shape for XML definition limit events.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	using System;

	public delegate void int_Limit_XMLDefinitions_Handler(Object o, 
		int_Limit_XMLDefinitions_EventArgs e) ;
}
