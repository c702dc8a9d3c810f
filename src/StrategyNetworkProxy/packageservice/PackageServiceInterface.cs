namespace StrategyNetworkProxy.proxies.packageservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07", ConfigurationName="proxies.packageservice.IStrategyNetworkPackageService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface IStrategyNetworkPackageService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/startDownloadingPackage", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/startDownloadingPackageResponse")]
        StrategyNetworkProxy.proxies.packageservice.DownloadKey startDownloadingPackage(StrategyNetworkProxy.proxies.packageservice.PackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getPackage", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getPackageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(StrategyNetworkProxy.proxies.packageservice.FileNotReadyFault), Action="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getPackageFileNotReadyFaultFault", Name="FileNotReadyFault", Namespace="http://www.quadaro.com/StrategyAdopter/FaultContracts/FileNotReady/20" +
            "08/07")]
        StrategyNetworkProxy.proxies.packageservice.PackageItem getPackage(System.Guid downloadingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getFullPackage", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getFullPackageResponse")]
        StrategyNetworkProxy.proxies.packageservice.PackageItem getFullPackage(StrategyNetworkProxy.proxies.packageservice.PackageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getPackageInfo", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getPackageInfoResponse")]
        StrategyNetworkProxy.proxies.packageservice.PackageItem getPackageInfo(string ELVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getPackageInfo2", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/getPackageInfo2Response")]
        StrategyNetworkProxy.proxies.packageservice.PackageItem getPackageInfo2(string ELVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/GetPackageInfo3", ReplyAction="http://www.quadaro.com/StrategyAdopter/Services/Package/2008/07/IStrategyNetworkPa" +
            "ckageService/GetPackageInfo3Response")]
        StrategyNetworkProxy.proxies.packageservice.PackageItem GetPackageInfo3(string elversion, int[] ids);
    }
}
