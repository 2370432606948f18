// Stand-in for WSDualHttpBinding, unimplemented in Mono: duplex over Mono's TCP transport, so
// callbacks come back on the client's connection and ClientBaseAddress is unused.
using System.ServiceModel.Channels;

namespace System.ServiceModel
{
    public class WSDualHttpBinding : CustomBinding
    {
        public WSDualHttpBinding() : base(new BinaryMessageEncodingBindingElement(), new HttpSchemeTcp())
        {
        }

        public Uri ClientBaseAddress { get; set; }

        class HttpSchemeTcp : TcpTransportBindingElement
        {
            public override string Scheme => "http";

            public override BindingElement Clone() => new HttpSchemeTcp();
        }
    }
}
