<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
        <title>Relatório das atividades de <xsl:value-of select="atividades/@data" /></title>
      </head>
      <body>
        <h1>Atividades de <xsl:value-of select="atividades/@data" /></h1>
        <table border="1">
          <tr>
            <th>Atividade</th>
            <th>Duração</th>
          </tr>
          <xsl:for-each select="atividades/atividade">
            <tr>
              <td><xsl:value-of select="acao" /></td>
              <td><xsl:value-of select="duracao" /></td>
            </tr>
          </xsl:for-each>
          <tr>
            <th>Total</th>
            <th><xsl:value-of select="atividades/@tempoTotal" /></th>
          </tr>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
