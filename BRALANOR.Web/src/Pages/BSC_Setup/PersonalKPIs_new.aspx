<%@ Page Title="Personal KPIs" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="PersonalKPIs_new.aspx.cs" Inherits="BRALANOR.Web.Pages.BSC_Setup.PersonalKPIs_new" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Personal KPIs of my employees</h2>
    <telerik:RadComboBox ID="RadComboBoxEmployee" runat="server" DataTextField="Fullname" DataValueField="ID" EmptyMessage="Choose an employee" AutoPostBack="true" />
    <asp:CheckBox ID="CheckBoxNotOkOnly" runat="server" Text="Not OK only" AutoPostBack="true" OnCheckedChanged="CheckBoxNotOkOnly_Changed" />
    <asp:Panel ID="PanelEmployeePKPIs" runat="server" Visible="false">
        <telerik:RadGrid ID="RadGridPersonalKPIs" runat="server" DataSourceID="EntityDataSourcePKPIs" AutoGenerateColumns="false"
            OnInsertCommand="RadGridPersonalKPIs_InsertCommand" OnUpdateCommand="RadGridPersonalKPIs_UpdateCommand" OnDeleteCommand="RadGridPersonalKPIs_DeleteCommand"
            OnItemDataBound="RadGridPersonalKPIs_ItemDataBound" OnDataBound="RadGridPersonalKPIs_DataBound">
            <MasterTableView DataKeyNames="Personal_KPI_ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add personal KPI" ShowFooter="true">
                <Columns>
                    <telerik:GridEditCommandColumn UniqueName="Edit" />
                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                    <telerik:GridBoundColumn DataField="Measure" UniqueName="Measure" HeaderText="Measure" />
                    <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
                    <telerik:GridBoundColumn DataField="StartValue" UniqueName="StartValue" HeaderText="Start" />
                    <telerik:GridBoundColumn DataField="CurrentValue" UniqueName="CurrentValue" HeaderText="Current" />
                    <telerik:GridBoundColumn DataField="TargetValue" UniqueName="TargetValue" HeaderText="Target" />
                    <telerik:GridBoundColumn DataField="KPI.Name" UniqueName="KPI" HeaderText="Company KPI" />
                    <telerik:GridBoundColumn DataField="Description" UniqueName="Description" Visible="false" />
                    <telerik:GridBoundColumn DataField="KPI_FK" UniqueName="KPI_FK" Visible="false" />
                    <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
                </Columns>
                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/PKPIDetails.ascx" />
            </MasterTableView>
        </telerik:RadGrid>
        <asp:HiddenField ID="HiddenFieldTotalWeights" runat="server" Value="0" />
        <telerik:RadButton ID="RadButtonAssignEvenWeights" runat="server" Text="Assign even weights" OnClick="RadButtonAssignEvenWeights_Click" />
    </asp:Panel>
    <h3>My employees</h3>
    <telerik:RadGrid ID="RadGridUserPKPIsWeight" runat="server" AutoGenerateColumns="false" OnNeedDataSource="RadGridUserPKPIsWeight_NeedDataSource">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                <telerik:GridBoundColumn DataField="Job_Position" UniqueName="Job_Position" HeaderText="Position" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSourcePKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Personal_KPI"
        Include="KPI" Where="it.User_FK = @UserID">
        <WhereParameters>
            <asp:ControlParameter Name="UserID" ControlID="RadComboBoxEmployee" PropertyName="SelectedValue" Type="Int32" />
        </WhereParameters>
    </asp:EntityDataSource>
</asp:Content>
