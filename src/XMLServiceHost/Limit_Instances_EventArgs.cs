/*
 * Declares the handler shape for instance limit events, with integer arguments.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
    using System;

    public delegate void int_Limit_Instances_Handler(Object o, int_Limit_Instances_EventArgs e);
}
