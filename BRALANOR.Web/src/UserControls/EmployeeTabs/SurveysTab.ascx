<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SurveysTab.ascx.cs" Inherits="BRALANOR.Web.UserControls.EmployeeTabs.SurveysTab" %>
<telerik:RadGrid ID="RadGridSurveys" runat="server" AutoGenerateColumns="false" OnItemCommand="RadGridSurveys_ItemCommand" OnItemDataBound="RadGridSurveys_ItemDataBound">
    <MasterTableView DataKeyNames="Survey_Form.ID" NoMasterRecordsText="No surveys">
        <Columns>
            <telerik:GridBoundColumn DataField="Survey_Form.Name" UniqueName="Name" HeaderText="Survey" />
            <telerik:GridBoundColumn DataField="Survey_Form.CreationDate" UniqueName="CreationDate" HeaderText="Created" DataFormatString="{0:d}" />
            <telerik:GridCheckBoxColumn DataField="Survey_Form.Started" UniqueName="Started" HeaderText="Started" />
            <telerik:GridCheckBoxColumn DataField="Survey_Form.Finished" UniqueName="Finished" HeaderText="Finished" />
            <telerik:GridCheckBoxColumn DataField="Filled" UniqueName="Filled" HeaderText="Filled" />
            <telerik:GridButtonColumn CommandName="Fill" Text="Fill" UniqueName="Fill" />
        </Columns>
    </MasterTableView>
</telerik:RadGrid>
<asp:EntityDataSource ID="EntityDataSourceSurveys" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Survey_User" />
