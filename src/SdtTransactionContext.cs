/*
 * Parses the XML that a calling page leaves for a transaction into a caller address, a transaction
 * name and a list of name/value attribute pairs. FromXml fills the fields from the root element's
 * children, and Text turns each missing child into an empty string, so a partial document still
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// What a calling page leaves for a transaction, as XML:
   /// &lt;TransactionContext&gt;&lt;CallerURL/&gt;&lt;TransactionName/&gt;&lt;Attributes&gt;&lt;Attribute&gt;
   /// &lt;AttributeName/&gt;&lt;AttributeValue/&gt;&lt;/Attribute&gt;...&lt;/Attributes&gt;&lt;/TransactionContext&gt;
   /// </summary>
   public class SdtTransactionContext
   {
      public String gxTpr_Callerurl = "";
      public String gxTpr_Transactionname = "";
      public List<SdtTransactionContext_Attribute> gxTpr_Attributes = new List<SdtTransactionContext_Attribute>( );

      public SdtTransactionContext( GxContext context )
      {
      }

      /// <summary>
      /// Blank text leaves the context empty.
      /// </summary>
      public void FromXml( String xml )
      {
         if ( String.IsNullOrWhiteSpace( xml) )
         {
            return  ;
         }
         XmlDocument document = new XmlDocument( );
         // Text that is not well-formed XML makes LoadXml throw before any field has changed.
         document.LoadXml( xml);
         gxTpr_Callerurl = Text( document.DocumentElement, "CallerURL");
         gxTpr_Transactionname = Text( document.DocumentElement, "TransactionName");
         // Each Attribute element is appended in document order; nothing clears the list, so a
         // second load adds its pairs after those of the first.
         foreach ( XmlNode node in document.DocumentElement.SelectNodes( "Attributes/Attribute") )
         {
            SdtTransactionContext_Attribute attribute = new SdtTransactionContext_Attribute( null);
            attribute.gxTpr_Attributename = Text( node, "AttributeName");
            attribute.gxTpr_Attributevalue = Text( node, "AttributeValue");
            gxTpr_Attributes.Add( attribute);
         }
      }

      private static String Text( XmlNode node, String name )
      {
         XmlNode child = node.SelectSingleNode( name);
         return ( ( child == null ) ? "" : child.InnerText);
      }
   }

   public class SdtTransactionContext_Attribute
   {
      public String gxTpr_Attributename = "";
      public String gxTpr_Attributevalue = "";

      public SdtTransactionContext_Attribute( GxContext context )
      {
      }
   }

}
