namespace XMLAccess.LocalStorage
{
    /// <summary>
    /// Client of the LocalStorage service: the generated client B2MMLDocument holds for the same
    /// contract (B2MMLDocument.LocalStorage.ILocalStorage), under the name XMLService uses.
    /// </summary>
    public class LocalStorageClient : B2MMLDocument.LocalStorage.LocalStorageClient
    {
        public LocalStorageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
    }
}
