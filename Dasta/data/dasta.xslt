<?xml version="1.0" encoding="utf-8"?>
<!-- Plain text view of a DASTA document (DastaReader.ReadText). The prefixes ds: and dsip: are
     declared by DastaReader.Transform for the document's namespaces (none for DS3). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>

  <xsl:template match="/">
    <xsl:for-each select="//ds:is/dsip:ip">
      <xsl:text>Pacient: </xsl:text>
      <xsl:value-of select="normalize-space(concat(dsip:prijmeni, ' ', dsip:jmeno))"/>
      <xsl:if test="dsip:rodcis != ''">
        <xsl:text>, RČ </xsl:text>
        <xsl:value-of select="dsip:rodcis"/>
      </xsl:if>
      <xsl:text>&#10;</xsl:text>
      <xsl:apply-templates select=".//dsip:z | .//dsip:vr"/>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="dsip:z">
    <xsl:text>&#10;</xsl:text>
    <xsl:value-of select="dsip:nazev"/>
    <xsl:text> (</xsl:text>
    <xsl:value-of select="dsip:dat_du"/>
    <xsl:if test="dsip:autor != ''">
      <xsl:text>, </xsl:text>
      <xsl:value-of select="dsip:autor"/>
    </xsl:if>
    <xsl:text>)&#10;</xsl:text>
    <xsl:for-each select="dsip:text/dsip:ptext">
      <xsl:value-of select="."/>
      <xsl:text>&#10;</xsl:text>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="dsip:vr">
    <xsl:value-of select="dsip:nazev_lclp"/>
    <xsl:text>: </xsl:text>
    <xsl:for-each select=".//dsip:hodnota | .//dsip:hodnota_nt">
      <xsl:value-of select="."/>
      <xsl:if test="@jednotka">
        <xsl:value-of select="concat(' ', @jednotka)"/>
      </xsl:if>
    </xsl:for-each>
    <xsl:text>&#10;</xsl:text>
  </xsl:template>
</xsl:stylesheet>
