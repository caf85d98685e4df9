/*
 * Declares the handler shape for used-instance count events.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
    using System;

    public delegate void int_Used_Instances_Handler(Object o, int_Used_Instances_EventArgs e);
}
