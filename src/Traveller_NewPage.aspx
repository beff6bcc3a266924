<%@ Page Title="" Language="C#" MasterPageFile="~/TransportMod/TransportSubSiteMaster.master"
    AutoEventWireup="true" CodeBehind="Traveller_NewPage.aspx.cs" Inherits="Default6" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<%@ Register Src="~/Usercontrols/PrintMaster.ascx" TagName="printmaster" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <link href="~/Styles/css/Registration.css" rel="stylesheet" type="text/css" />
    <link href="~/Styles/css/Commoncss.css" rel="Stylesheet" type="text/css" />
    <link href="~/Styles/css/Style.css" rel="Stylesheet" type="text/css" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="Server">
    <asp:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server">
    </asp:ToolkitScriptManager>
    <asp:Label ID="lblMainError" runat="server" CssClass="font" ForeColor="Red"></asp:Label>
    <asp:Label ID="lblerrordate" runat="server" ForeColor="Red" Text="" Font-Names="MS Sans Serif"
        Font-Size="5pt" Visible="false"></asp:Label>
    <table>
        <tr>
            <td>
                <asp:Label ID="Label16" runat="server" Font-Bold="true" CssClass="font" Text="College"></asp:Label>
            </td>
            <td>
                <asp:UpdatePanel ID="UpdatePanel5" runat="server">
                    <ContentTemplate>
                        <asp:TextBox ID="txtclg" runat="server" Height="20px" CssClass="Dropdown_Txt_Box"
                            ReadOnly="true" Width="160px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                            Text="---Select---"></asp:TextBox>
                        <asp:Panel ID="Panel4" runat="server" Width="280px" CssClass="multxtpanel multxtpanleheight">
                            <asp:CheckBox ID="cbclg" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Text="Select All" AutoPostBack="True" OnCheckedChanged="cbclg_CheckedChanged" />
                            <asp:CheckBoxList ID="cblclg" runat="server" Font-Size="Medium" AutoPostBack="True"
                                Font-Bold="True" Font-Names="Book Antiqua" OnSelectedIndexChanged="cblclg_SelectedIndexChanged">
                            </asp:CheckBoxList>
                        </asp:Panel>
                        <asp:PopupControlExtender ID="PopupControlExtender5" runat="server" TargetControlID="txtclg"
                            PopupControlID="Panel4" Position="Bottom">
                        </asp:PopupControlExtender>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
            <td>
                <asp:Label ID="lblroute" runat="server" Font-Bold="true" CssClass="font" Text="Route ID"
                    Width="90px"></asp:Label>
            </td>
            <td>
                <asp:UpdatePanel ID="UpdatePanel9" runat="server">
                    <ContentTemplate>
                        <asp:TextBox ID="txt_routeview" runat="server" Height="20px" CssClass="Dropdown_Txt_Box"
                            ReadOnly="true" Style="height: 20px; width: 100px; font-family: 'Book Antiqua'"
                            Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" Text="-- Select--"></asp:TextBox>
                        <asp:Panel ID="Panel6" runat="server" CssClass="multxtpanel" Style="width: 123px;"
                            Height="250px">
                            <asp:CheckBox ID="cb_routeview" runat="server" Text="Select All" AutoPostBack="True"
                                OnCheckedChanged="cb_routeview_checkedchanged" />
                            <asp:CheckBoxList ID="cbl_routeview" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cbl_routeview_SelectedIndexChanged">
                            </asp:CheckBoxList>
                        </asp:Panel>
                        <asp:PopupControlExtender ID="PopupControlExtender8" runat="server" TargetControlID="txt_routeview"
                            PopupControlID="Panel6" Position="Bottom">
                        </asp:PopupControlExtender>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
            <td>
                <asp:Label ID="lbltypeview" runat="server" Font-Bold="true" CssClass="font" Text="Vehicle ID"
                    Width="100px"></asp:Label>
            </td>
            <td>
                <asp:UpdatePanel ID="UpdatePanel8" runat="server">
                    <ContentTemplate>
                        <asp:TextBox ID="txt_vehicletype" runat="server" Height="20px" CssClass="Dropdown_Txt_Box"
                            ReadOnly="true" Style="height: 20px; width: 100px; font-family: 'Book Antiqua'"
                            Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" Text="-- Select--"></asp:TextBox>
                        <asp:Panel ID="Panel5" runat="server" CssClass="multxtpanel" Style="width: 123px;"
                            Height="250px">
                            <asp:CheckBox ID="cb_vehicletype" runat="server" Text="Select All" AutoPostBack="True"
                                OnCheckedChanged="cb_vehicletype_checkedchanged" />
                            <asp:CheckBoxList ID="cbl_vehicletype" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cbl_vehicletype_SelectedIndexChanged">
                            </asp:CheckBoxList>
                        </asp:Panel>
                        <asp:PopupControlExtender ID="PopupControlExtender7" runat="server" TargetControlID="txt_vehicletype"
                            PopupControlID="Panel5" Position="Bottom">
                        </asp:PopupControlExtender>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
            <td>
                <asp:Label ID="lblstage" runat="server" Font-Bold="true" CssClass="font" Text="Stage"></asp:Label>
            </td>
            <td>
                <asp:UpdatePanel ID="UpdatePanel7" runat="server">
                    <ContentTemplate>
                        <asp:TextBox ID="txt_stage" runat="server" Height="20px" CssClass="Dropdown_Txt_Box"
                            ReadOnly="true" Style="height: 20px; width: 100px; font-family: 'Book Antiqua'"
                            Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" Text="-- Select--"></asp:TextBox>
                        <asp:Panel ID="Panel7" runat="server" CssClass="multxtpanel" Style="width: 123px;"
                            Height="250px">
                            <asp:CheckBox ID="cb_stage" runat="server" Text="Select All" AutoPostBack="True"
                                OnCheckedChanged="cb_stage_checkedchanged" />
                            <asp:CheckBoxList ID="cbl_stage" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cbl_stage_SelectedIndexChanged">
                            </asp:CheckBoxList>
                        </asp:Panel>
                        <asp:PopupControlExtender ID="PopupControlExtender18" runat="server" TargetControlID="txt_stage"
                            PopupControlID="Panel7" Position="Bottom">
                        </asp:PopupControlExtender>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
            <td>
                <asp:Label ID="Label7" runat="server" Text="Batch" Width="100px" Font-Bold="True"
                    ForeColor="Black" Font-Size="Medium" Font-Names="Book Antiqua"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="txtbatch" runat="server" Height="20px" CssClass="Dropdown_Txt_Box"
                    ReadOnly="true" Width="100px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                    Text="---Select---"></asp:TextBox>
            </td>
        </tr>
    </table>
</asp:Content>
