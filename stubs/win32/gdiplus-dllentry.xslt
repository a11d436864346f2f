<?xml version="1.0" encoding="utf-8"?>
<!-- Used by DF-FileSearch.csproj: copies the machine's Mono config (/etc/mono/config) and puts before
     each gdiplus dllmap a second one of the same dll with <dllentry> lines that send the GDI+ calls taking a file name to the DfGdip*
     wrappers in libdfwin32.so (stubs/win32/dfwin32.c), which mend '\' in the path (and
     GdipCreateBitmapFromHBITMAP, which gives a 32-bit copy as Windows does, and GdipDrawImageRectI,
     which draws a 24-bit image at its own size through such a copy). Parameter lib:
     absolute path of libdfwin32.so.
     Mono 6.8 puts each entry at the head of its map list and takes the target of the first entry of
     the dll as the library for all its functions, so the <dllentry> lines must stand before the
     dllmap that names libgdiplus (in a dllmap without a target), not inside it. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:param name="lib" />
  <xsl:output method="xml" indent="yes" />
  <xsl:template match="@*|node()">
    <xsl:copy><xsl:apply-templates select="@*|node()" /></xsl:copy>
  </xsl:template>
  <xsl:template match="dllmap[contains(' gdiplus gdiplus.dll i:gdiplus i:gdiplus.dll ',
                              concat(' ', translate(@dll, 'ABCDEFGHIJKLMNOPQRSTUVWXYZ', 'abcdefghijklmnopqrstuvwxyz'), ' '))]">
    <dllmap dll="{@dll}">
      <xsl:copy-of select="@os|@cpu" />
      <dllentry dll="{$lib}" name="GdipLoadImageFromFile" target="DfGdipLoadImageFromFile" />
      <dllentry dll="{$lib}" name="GdipLoadImageFromFileICM" target="DfGdipLoadImageFromFileICM" />
      <dllentry dll="{$lib}" name="GdipCreateBitmapFromFile" target="DfGdipCreateBitmapFromFile" />
      <dllentry dll="{$lib}" name="GdipCreateBitmapFromFileICM" target="DfGdipCreateBitmapFromFileICM" />
      <dllentry dll="{$lib}" name="GdipSaveImageToFile" target="DfGdipSaveImageToFile" />
      <dllentry dll="{$lib}" name="GdipCreateBitmapFromHBITMAP" target="DfGdipCreateBitmapFromHBITMAP" />
      <dllentry dll="{$lib}" name="GdipDrawImageRectI" target="DfGdipDrawImageRectI" />
    </dllmap>
    <xsl:copy><xsl:apply-templates select="@*|node()" /></xsl:copy>
  </xsl:template>
</xsl:stylesheet>
