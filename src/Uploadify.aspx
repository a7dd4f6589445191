<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Uploadify.aspx.cs" Inherits="Uploadify" %>
<input type="file" id="<%= FieldName %>" />
<script type="text/javascript">
var options = { script: "UploadHandler.ashx<%= ftp %>", fileExt: "<%= type %>", sizeLimit: "<%= MaxSize %>" };
</script>
