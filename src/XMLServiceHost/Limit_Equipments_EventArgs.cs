/*
 * Declares the handler shape for equipment limit events, with integer arguments.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	using System;

	public delegate void int_Limit_Equipments_Handler(Object o, int_Limit_Equipments_EventArgs e) ;
}
