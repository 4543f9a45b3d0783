// Stand-in for the ActivationService web service (ActivateProductGetKey). It serves the SOAP
// endpoint on localhost and answers every request with a SOAP 1.1 fault that refuses activation;
// it issues no key. Optional argument: another HttpListener prefix.
using System;
using System.Net;
using System.Text;

namespace ActivationService {
	class Program {
		static void Main(string[] args) {
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:8731/activationservice.asmx/");
			listener.Start();
			byte[] fault = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
				+ "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
				+ "<faultcode>soap:Server</faultcode><faultstring>Activation refused: this copy cannot be activated.</faultstring>"
				+ "</soap:Fault></soap:Body></soap:Envelope>");
			while (true) {
				HttpListenerResponse response = listener.GetContext().Response;
				response.StatusCode = 500;
				response.ContentType = "text/xml; charset=utf-8";
				response.ContentLength64 = fault.Length;
				response.OutputStream.Write(fault, 0, fault.Length);
				response.Close();
			}
		}
	}
}
