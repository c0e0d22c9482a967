<?xml version="1.0" encoding="utf-8"?>
<!-- Part of the Silverlight stand-in: the code that Silverlight's build generates from a .xaml file. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml">
  <xsl:output method="text" />
  <xsl:param name="Uri" />

  <xsl:template match="/*">
    <xsl:variable name="namespace">
      <xsl:call-template name="namespace">
        <xsl:with-param name="name" select="@x:Class" />
      </xsl:call-template>
    </xsl:variable>
    <xsl:text>namespace </xsl:text>
    <xsl:value-of select="$namespace" />
    <xsl:text> {&#10;    &#10;    &#10;    public partial class </xsl:text>
    <xsl:value-of select="substring-after(@x:Class, concat($namespace, '.'))" />
    <xsl:text> {&#10;        &#10;</xsl:text>
    <xsl:for-each select="//*[@x:Name]">
      <xsl:text>        internal System.Windows.Controls.</xsl:text>
      <xsl:value-of select="concat(local-name(), ' ', @x:Name)" />
      <xsl:text>;&#10;        &#10;</xsl:text>
    </xsl:for-each>
    <xsl:text>        private bool _contentLoaded;
        
        /// &lt;summary&gt;
        /// InitializeComponent
        /// &lt;/summary&gt;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("</xsl:text>
    <xsl:value-of select="$Uri" />
    <xsl:text>", System.UriKind.Relative));&#10;</xsl:text>
    <xsl:for-each select="//*[@x:Name]">
      <xsl:value-of select="concat('            this.', @x:Name, ' = ((System.Windows.Controls.', local-name(), ')(this.FindName(&quot;', @x:Name, '&quot;)));&#10;')" />
    </xsl:for-each>
    <xsl:text>        }&#10;    }&#10;}&#10;</xsl:text>
  </xsl:template>

  <!-- Everything before the last dot of a class name. -->
  <xsl:template name="namespace">
    <xsl:param name="name" />
    <xsl:variable name="rest" select="substring-after($name, '.')" />
    <xsl:value-of select="substring-before($name, '.')" />
    <xsl:if test="contains($rest, '.')">
      <xsl:text>.</xsl:text>
      <xsl:call-template name="namespace">
        <xsl:with-param name="name" select="$rest" />
      </xsl:call-template>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
