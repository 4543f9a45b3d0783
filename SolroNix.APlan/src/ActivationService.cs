/*
 * Client proxy for a SOAP web service; each call sends its arguments as a wrapped literal request
 * to the configured URL and returns the first value of the reply.
 */
namespace SolroNix.APlan.localhost {
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="ActivationServiceSoap", Namespace="http://tempuri.org/")]
	public partial class ActivationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		public ActivationService() {
			// The endpoint is read from application settings each time a proxy is constructed.
			this.Url = global::SolroNix.APlan.Properties.Settings.Default.APlan_localhost_ActivationService;
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActivateProductGetKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string ActivateProductGetKey(string productID, bool trial) {
			// The array order must match the order of the method's parameters, because it fills
			// the request's elements in that order.
			object[] results = this.Invoke("ActivateProductGetKey", new object[] {
						productID,
						trial});
			// The reply carries one return value, which is cast to string here.
			return ((string)(results[0]));
		}
	}
}
