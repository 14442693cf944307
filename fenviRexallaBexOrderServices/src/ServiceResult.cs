using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace fenviRex.allaBexOrderServices
{
    /// <remarks />
    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1586.0")]
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ServiceResult
    {
        /// <remarks />
        UnSuccessful,

        /// <remarks />
        Successful,

        /// <remarks />
        RecordNotFound,

        /// <remarks />
        RecordAllReadyExists,

        /// <remarks />
        InvalidUserNameOrPassword,

        /// <remarks />
        NotConnect,

        /// <remarks />
        EnterUserNameAndPassword,

        /// <remarks />
        NotAuthorized
    }
}
