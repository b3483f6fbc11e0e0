<%@ Page Language="C#" Inherits="ResultS2S" %>
<div id="divTransactionStatus" runat="server"></div>
