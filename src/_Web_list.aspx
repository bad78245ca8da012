<%@ Page Src="_Web_list.aspx.cs" Inherits="FAQ_List" %>
<form runat="server">
<asp:GridView ID="gvFAQList" runat="server" AllowPaging="true" OnPageIndexChanging="gvFAQList_PageIndexChanging" OnRowCommand="gvFAQList_RowCommand">
<Columns><asp:TemplateField><ItemTemplate><asp:LinkButton runat="server" CommandName="del" CommandArgument='<%# Eval("FAQID") %>' Text="Delete" /></ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
</form>
