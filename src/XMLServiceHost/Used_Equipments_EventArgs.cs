/*
 * Declares the handler shape for used-equipment count events.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
	using System;

	public delegate void int_Used_Equipments_Handler(Object o, int_Used_Equipments_EventArgs e) ;
}
