/*
 * Declares two callback shapes: text lookup with a default, and logging.
 */
namespace BelroLix
{
    using System.ServiceModel.Description;
    using System.ServiceModel;
    using ArchestrA.Toolkit.AppDomainTest;

    public delegate string AAGetText(string phraseId, string def);
    public delegate void AALogMsg(string strMsg);
}
