/*
 * Declares the handler shape for platform limit events, with integer arguments.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	using System;

	public delegate void int_Limit_Platforms_Handler(Object o, int_Limit_Platforms_EventArgs e) ;
}
