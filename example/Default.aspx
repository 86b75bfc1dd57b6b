<%@ Page Language="C#" Trace="true" %>
<%@ Register TagPrefix="myControls" Namespace="myControls" Assembly="myControls" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    ctlReverse.Text = "Reversed text";
    ctlReverse.Reverse();
}

void Login_Click(object sender, EventArgs e)
{
    lblLogin.Text = Server.HtmlEncode("Username: " + ctlLogin.Username + ", Password: " + ctlLogin.Password);
}

void RandomEvent_Event1(object sender, EventArgs e) { Response.Write("Event1 was raised"); }
void RandomEvent_Event2(object sender, EventArgs e) { Response.Write("Event2 was raised"); }
</script>
<html>
<head><title>myControls</title></head>
<body>
<form runat="server">
<p><myControls:HelloWorld runat="server"/></p>
<p><myControls:ShowColor Text="Red text" Color="red" runat="server"/></p>
<p><myControls:ReverseMethodControl id="ctlReverse" runat="server"/></p>
<ul><myControls:ControlEvents runat="server"/></ul>
<p><myControls:ControlTrace runat="server"/></p>
<p><myControls:SimpleRotator1 runat="server"><myControls:RotatorItem1 Text="Rotator1 one" runat="server"/><myControls:RotatorItem1 Text="Rotator1 two" runat="server"/><myControls:RotatorItem1 Text="Rotator1 three" runat="server"/></myControls:SimpleRotator1></p>
<p><myControls:BlueTextBox runat="server"/></p>
<p><myControls:ShowColorAccessor Text="Hello World!" Color="blue" runat="server"/></p>
<ul><myControls:ControlContext runat="server"/></ul>
<ul><myControls:ControlCaps runat="server"/></ul>
<p><myControls:ShowGreen runat="server">Green text</myControls:ShowGreen></p>
<p><myControls:myWebControl runat="server"/></p>
<p><myControls:BlueTextBoxPostBack id="ctlPostBack" runat="server"/></p>
<myControls:Login id="ctlLogin" runat="server"/>
<p><asp:Button id="btnLogin" Text="Log in" OnClick="Login_Click" runat="server"/> <asp:Label id="lblLogin" runat="server"/></p>
<p><myControls:SimpleRotator2 runat="server">
  <myControls:RotatorItem2 Text="Rotator2 one" runat="server"/>
  <myControls:RotatorItem2 Text="Rotator2 two" runat="server"/>
  <myControls:RotatorItem2 Text="Rotator2 three" runat="server"/>
</myControls:SimpleRotator2></p>
<p><myControls:RandomEvent OnEvent1="RandomEvent_Event1" OnEvent2="RandomEvent_Event2" runat="server"/></p>
<p><myControls:SimpleRotator3 runat="server">
  <RotatorItem3 Text="Rotator3 one"/>
  <RotatorItem3 Text="Rotator3 two"/>
  <RotatorItem3 Text="Rotator3 three"/>
</myControls:SimpleRotator3></p>
<p><myControls:TextBoxColor id="ctlColor" runat="server"/></p>
</form>
</body>
</html>
