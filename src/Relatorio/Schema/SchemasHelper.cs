using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace Relatorio.Schema
{
    /// <summary>
    ///     Provides the functionnality of SchemasHelper
    /// </summary>
    /// <remarks>Created automatically.</remarks>
    public static class SchemasHelper
    {
        /// <summary>
        ///     parse the source object array into T
        /// </summary>
        /// <typeparam name="T">the type</typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        /// <remarks>Created automatically.</remarks>
        public static T[] Parse<T>(object[] source)
        {
            // A null array gives back null rather than an empty array, so callers must handle
            // both.
            if (source == null)
            {
                return null;
            }

            T[] target = new T[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Plain cast: an element of the wrong type throws InvalidCastException and stops
                // the whole conversion, and a null element passes through for reference types but
                // throws for value types.
                target[i] = (T)source[i];
            }

            return target;
        }

        /// <summary>
        ///     try parsing the given object to T
        /// </summary>
        /// <typeparam name="T">the type</typeparam>
        /// <returns>true for success; false for unsuccess</returns>
        /// <remarks>Created automatically.</remarks>
        public static bool TryParseTo<T>(object source, out T target)
        {
            // Target is set to default(T) first, so it always has a value on a false return.
            target = default(T);
            // Null is reported as a failure even when T is a reference or nullable type that could
            // hold it.
            if (source == null)
            {
                return false;
            }

            try
            {
                // Only a direct cast or unboxing works here; no conversion is tried, so a boxed
                // int does not become a long.
                target = (T)source;
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Deserialize the specified XmlNode to instance of T.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="xmlNode">The XmlNode which contains the data to restore the instance of T.</param>
        /// <returns>The instance of T.</returns>
        /// <remarks>Created automatically.</remarks>
        public static T DeserializeFromXML<T>(XmlNode xmlNode)
        {
            if (xmlNode == null)
            {
                throw new ArgumentNullException("xmlNode");
            }

            object result = null;
            // T must match the node's root element name, or Deserialize throws
            // InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // Reading OuterXml re-parses the node as text, so the node's own element is the root
            // that the serializer expects.
            using (StringReader reader = new StringReader(xmlNode.OuterXml))
            {
                result = serializer.Deserialize(reader);
            }

            return (T)result;
        }

        /// <summary>
        ///     Serialize an instance of T as an XmlDocument
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="obj">The instance of T.</param>
        /// <param name="ns">The namespace of XmlDocument which will contains the serialized data.</param>
        /// <returns>The XmlDocument which contains the serialized data.</returns>
        /// <remarks>Created automatically.</remarks>
        public static XmlDocument SerializeToXML<T>(T obj, string ns)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            XmlDocument xmlDoc = new XmlDocument();
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to ns makes that the default namespace and keeps the
            // serializer from adding its usual xsi/xsd declarations.
            namespaces.Add(string.Empty, ns);
            XmlSerializer ser = new XmlSerializer(typeof(T));
            // This is the StringWriter below, not System.IO's, because the Encoding it reports
            // decides the encoding written in the XML declaration; the base class would report
            // UTF-16.
            using (StringWriter stringWriter = new StringWriter(System.Text.Encoding.UTF8))
            {
                try
                {
                    ser.Serialize(stringWriter, obj, namespaces);
                }
                catch (InvalidOperationException ex)
                {
                    // Wraps only serializer failures; its message joins this text with the inner
                    // message, and the original exception object is not passed on.
                    throw new ApplicationException(
                        "Erro ao serializar o objeto para XML." + Environment.NewLine + ex.Message);
                }
                catch
                {
                    throw;
                }

                // LoadXml parses the text again, so the returned document always holds the
                // serialized form of obj.
                xmlDoc.LoadXml(stringWriter.ToString());
            }

            return xmlDoc;
        }
    }

    /// <summary>
    ///     Provides the StringWriter which will auto set the Encoding as UTF-8
    /// </summary>
    /// <remarks>Created automatically.</remarks>
    public class StringWriter : System.IO.StringWriter
    {
        /// <summary>
        /// A null encoding is stored as it is and returned from Encoding as it is.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        ///     Gets the Encoding in which the output is written.
        /// </summary>
        /// <value></value>
        /// <returns>The Encoding in which the output is written.</returns>
        /// <remarks>Created automatically.</remarks>
        public override Encoding Encoding
        {
            get { return encoding; }
        }

        /// <summary>
        ///     Initializes a new instance of the StringWriter class with the specified encoding.
        /// </summary>
        /// <param name="encoding">ncoding: The Encoding in which the output is written.</param>
        /// <remarks>Created automatically.</remarks>
        public StringWriter(Encoding encoding)
        {
            this.encoding = encoding;
        }
    }
}
