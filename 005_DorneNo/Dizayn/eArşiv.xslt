<?xml version="1.0" encoding="UTF-8"?>
<!-- e-Arşiv fatura tasarımı (GarteVia'ya e-arşiv faturayla gönderilir): UBL-TR faturanın tarafları, satırları ve toplamları. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:inv="urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"
    xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"
    xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"
    exclude-result-prefixes="inv cac cbc">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>
  <xsl:param name="baslik" select="'e-Arşiv Fatura'"/>

  <xsl:template match="/inv:Invoice">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=UTF-8"/><title><xsl:value-of select="$baslik"/></title></head>
      <body>
        <h2><xsl:value-of select="$baslik"/></h2>
        <table border="1" cellpadding="3">
          <tr><td>Fatura No</td><td><xsl:value-of select="cbc:ID"/></td></tr>
          <tr><td>Tarih</td><td><xsl:value-of select="cbc:IssueDate"/></td></tr>
          <tr><td>Senaryo</td><td><xsl:value-of select="cbc:ProfileID"/></td></tr>
          <tr><td>Fatura Tipi</td><td><xsl:value-of select="cbc:InvoiceTypeCode"/></td></tr>
          <tr><td>ETTN</td><td><xsl:value-of select="cbc:UUID"/></td></tr>
        </table>
        <table border="1" cellpadding="3">
          <tr><th>Satıcı</th><th>Alıcı</th></tr>
          <tr>
            <td><xsl:apply-templates select="cac:AccountingSupplierParty/cac:Party"/></td>
            <td><xsl:apply-templates select="cac:AccountingCustomerParty/cac:Party"/></td>
          </tr>
        </table>
        <table border="1" cellpadding="3">
          <tr><th>Sıra</th><th>Mal/Hizmet</th><th>Miktar</th><th>Birim Fiyat</th><th>KDV %</th><th>KDV</th><th>Tutar</th></tr>
          <xsl:for-each select="cac:InvoiceLine">
            <tr>
              <td><xsl:value-of select="cbc:ID"/></td>
              <td><xsl:value-of select="cac:Item/cbc:Name"/></td>
              <td><xsl:value-of select="cbc:InvoicedQuantity"/><xsl:text> </xsl:text><xsl:value-of select="cbc:InvoicedQuantity/@unitCode"/></td>
              <td><xsl:value-of select="cac:Price/cbc:PriceAmount"/></td>
              <td><xsl:value-of select="cac:TaxTotal/cac:TaxSubtotal/cbc:Percent"/></td>
              <td><xsl:value-of select="cac:TaxTotal/cbc:TaxAmount"/></td>
              <td><xsl:value-of select="cbc:LineExtensionAmount"/></td>
            </tr>
          </xsl:for-each>
        </table>
        <table border="1" cellpadding="3">
          <tr><td>Mal Hizmet Toplam Tutarı</td><td><xsl:value-of select="cac:LegalMonetaryTotal/cbc:LineExtensionAmount"/></td></tr>
          <tr><td>Toplam İskonto</td><td><xsl:value-of select="cac:LegalMonetaryTotal/cbc:AllowanceTotalAmount"/></td></tr>
          <tr><td>Hesaplanan KDV</td><td><xsl:value-of select="cac:TaxTotal/cbc:TaxAmount"/></td></tr>
          <tr><td>Vergiler Dahil Toplam Tutar</td><td><xsl:value-of select="cac:LegalMonetaryTotal/cbc:TaxInclusiveAmount"/></td></tr>
          <tr><td>Ödenecek Tutar</td><td><xsl:value-of select="cac:LegalMonetaryTotal/cbc:PayableAmount"/><xsl:text> </xsl:text><xsl:value-of select="cbc:DocumentCurrencyCode"/></td></tr>
        </table>
        <xsl:for-each select="cbc:Note"><p><xsl:value-of select="."/></p></xsl:for-each>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="cac:Party">
    <xsl:value-of select="cac:PartyName/cbc:Name"/>
    <xsl:if test="not(cac:PartyName/cbc:Name)"><xsl:value-of select="cac:Person/cbc:FirstName"/><xsl:text> </xsl:text><xsl:value-of select="cac:Person/cbc:FamilyName"/></xsl:if>
    <br/><xsl:value-of select="cac:PostalAddress/cbc:StreetName"/><xsl:text> </xsl:text><xsl:value-of select="cac:PostalAddress/cbc:BuildingNumber"/>
    <br/><xsl:value-of select="cac:PostalAddress/cbc:CitySubdivisionName"/><xsl:text> / </xsl:text><xsl:value-of select="cac:PostalAddress/cbc:CityName"/>
    <br/>Vergi Dairesi: <xsl:value-of select="cac:PartyTaxScheme/cac:TaxScheme/cbc:Name"/>
    <xsl:for-each select="cac:PartyIdentification/cbc:ID"><br/><xsl:value-of select="@schemeID"/>: <xsl:value-of select="."/></xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
