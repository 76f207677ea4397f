/*
 * Builds a settings dialog whose drop-down lists choose a protocol, plugin, board data, property,
 * method and event handlers, plus a maximum frame size in bytes. The constructor lays out the
 * controls and then hands the form to the provider from ResourceLoader. Most selection handlers,
 * the Load handler and key processing also forward to that provider with a fixed key. Save joins
 * the ten current selections into settingsText and closes the form, and LoadSettings restores them
 * from that text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class MainForm2 : Form
{
	private string settingsText;

	private List<Protocol> protocols;

	private IContainer components;

	private Button saveButton;

	private TableLayoutPanel tableLayoutPanel;

	private Label protocolLabel;

	private Label pluginLabel;

	private ComboBox protocolComboBox;

	private ComboBox pluginComboBox;

	private Label dataLabel;

	private ComboBox dataComboBox;

	private Label propertyLabel;

	private ComboBox propertyComboBox;

	private ComboBox methodComboBox;

	private Label maxFrameLabel;

	private ExNumericUpDown maxFrameUpDown;

	private Label receivedLabel;

	private Label sendingLabel;

	private ComboBox receivedComboBox;

	private Label rawReceivedLabel;

	private ComboBox rawReceivedComboBox;

	private Label notifySendingLabel;

	private ComboBox notifySendingComboBox;

	private ComboBox rawSendingComboBox;

	private Label rawSendingLabel;

	/// <summary>
	/// The controls must exist before Initialize passes this form to the provider, so the order of
	/// these two calls matters.
	/// </summary>
	public MainForm2()
	{
		InitializeComponent();
		Initialize();
	}

	/// <summary>
	/// Fields are separated by '\0' in the order LoadSettings reads them back, and the frame size
	/// is stored as a truncated integer.
	/// </summary>
	private void SaveSettings()
	{
		settingsText = string.Concat(new object[]
		{
			protocolComboBox.Text,
			"\0",
			pluginComboBox.Text,
			"\0",
			dataComboBox.Text,
			"\0",
			propertyComboBox.Text,
			"\0",
			methodComboBox.Text,
			"\0",
			(int)maxFrameUpDown.Value,
			"\0",
			receivedComboBox.Text,
			"\0",
			rawReceivedComboBox.Text,
			"\0",
			notifySendingComboBox.Text,
			"\0",
			rawSendingComboBox.Text
		});
	}

	private void LoadSettings()
	{
		if (!string.IsNullOrEmpty(settingsText))
		{
			string[] array = settingsText.Split('\0');
			// Any other field count, for example when a combo text itself contains '\0', leaves
			// every control unchanged. int.Parse throws FormatException if the sixth field is not
			// an integer.
			if (array.Length == 10)
			{
				protocolComboBox.Text = array[0];
				pluginComboBox.Text = array[1];
				dataComboBox.Text = array[2];
				propertyComboBox.Text = array[3];
				methodComboBox.Text = array[4];
				maxFrameUpDown.Value = int.Parse(array[5]);
				receivedComboBox.Text = array[6];
				rawReceivedComboBox.Text = array[7];
				notifySendingComboBox.Text = array[8];
				rawSendingComboBox.Text = array[9];
			}
		}
	}

	private void OnProtocolSelected(object a, EventArgs @as)
	{
		if (protocolComboBox.SelectedIndex != -1)
		{
			// Clears the old plugin list and text before filling the list from the chosen
			// protocol. Setting index 0 then raises OnPluginSelected and needs at least one
			// plugin, or it throws ArgumentOutOfRangeException.
			pluginComboBox.Items.Clear();
			pluginComboBox.Text = null;
			pluginComboBox.Items.AddRange(protocols[protocolComboBox.SelectedIndex].plugins.Cast<object>().ToArray());
			pluginComboBox.SelectedIndex = 0;
		}
	}

	private void OnPluginSelected(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "H`N*dNK'![", new object[] { this, a, @as });
	}

	private void OnDataSelected(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "[]5:INK'![", new object[] { this, a, @as });
	}

	private void OnPropertySelected(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "%B>AJNK'![", new object[] { this, a, @as });
	}

	private void OnMethodSelected(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "N2;JoNK'![", new object[] { this, a, @as });
	}

	private void OnReceivedEventSelected(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "bGC/YNK'![", new object[] { this, a, @as });
	}

	private void OnRawReceivedEventSelected(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "*i4gVNK'![", new object[] { this, a, @as });
	}

	private void OnNotifySendingEventSelected(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "<MbY8NK'![", new object[] { this, a, @as });
	}

	private void OnSaveClick(object a, EventArgs @as)
	{
		SaveSettings();
		base.Close();
	}

	private void OnCloseClick(object a, EventArgs @as)
	{
		base.Close();
	}

	private void OnFormLoad(object a, EventArgs @as)
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "4f\"$tNK'![", new object[] { this, a, @as });
	}

	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message a, System.Windows.Forms.Keys @as)
	{
		object[] args = new object[] { this, a, @as };
		ScriptRunner runner = ResourceLoader.GetProvider();
		Stream stream = ResourceLoader.GetResourceStream();
		try
		{
			// The message travels boxed in args, so the finally block copies args[1] back into the
			// ref parameter. This keeps any change the provider made, even when apm throws.
			return (bool)runner.apm(stream, "", args);
		}
		finally
		{
			a = (System.Windows.Forms.Message)args[1];
		}
	}

	protected override void Dispose(bool a)
	{
		if (a && components != null)
		{
			components.Dispose();
		}
		base.Dispose(a);
	}

	/// <summary>
	/// Wires each combo box to its handler, caps the frame-size box at 65535, and places the
	/// controls in a six-column table with Save as the accept button.
	/// </summary>
	private void InitializeComponent()
	{
		saveButton = new Button();
		tableLayoutPanel = new TableLayoutPanel();
		protocolLabel = new Label();
		pluginLabel = new Label();
		protocolComboBox = new ComboBox();
		pluginComboBox = new ComboBox();
		dataLabel = new Label();
		dataComboBox = new ComboBox();
		propertyLabel = new Label();
		propertyComboBox = new ComboBox();
		methodComboBox = new ComboBox();
		maxFrameLabel = new Label();
		maxFrameUpDown = new ExNumericUpDown();
		receivedLabel = new Label();
		sendingLabel = new Label();
		receivedComboBox = new ComboBox();
		rawReceivedLabel = new Label();
		rawReceivedComboBox = new ComboBox();
		notifySendingLabel = new Label();
		notifySendingComboBox = new ComboBox();
		rawSendingComboBox = new ComboBox();
		rawSendingLabel = new Label();
		tableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)maxFrameUpDown).BeginInit();
		base.SuspendLayout();
		saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		saveButton.AutoSize = true;
		saveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		saveButton.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		saveButton.Location = new Point(590, 238);
		saveButton.Size = new Size(43, 27);
		saveButton.TabIndex = 4;
		saveButton.Text = "保存";
		saveButton.UseVisualStyleBackColor = true;
		saveButton.Click += OnSaveClick;
		protocolComboBox.SelectedIndexChanged += OnProtocolSelected;
		pluginComboBox.SelectedIndexChanged += OnPluginSelected;
		dataComboBox.SelectedIndexChanged += OnDataSelected;
		propertyComboBox.SelectedIndexChanged += OnPropertySelected;
		methodComboBox.SelectedIndexChanged += OnMethodSelected;
		receivedComboBox.SelectedIndexChanged += OnReceivedEventSelected;
		rawReceivedComboBox.SelectedIndexChanged += OnRawReceivedEventSelected;
		notifySendingComboBox.SelectedIndexChanged += OnNotifySendingEventSelected;
		base.Load += OnFormLoad;
		tableLayoutPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		tableLayoutPanel.ColumnCount = 6;
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.22751f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.11799f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.26842f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.17886f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.53547f));
		tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.871747f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanel.RowCount = 2;
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 67f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 67f));
		tableLayoutPanel.Controls.Add(protocolLabel, 0, 0);
		tableLayoutPanel.Controls.Add(pluginLabel, 1, 0);
		tableLayoutPanel.Controls.Add(protocolComboBox, 0, 1);
		tableLayoutPanel.Controls.Add(pluginComboBox, 1, 1);
		tableLayoutPanel.Controls.Add(dataLabel, 2, 0);
		tableLayoutPanel.Controls.Add(dataComboBox, 2, 1);
		tableLayoutPanel.Controls.Add(propertyLabel, 3, 0);
		tableLayoutPanel.Controls.Add(propertyComboBox, 3, 1);
		tableLayoutPanel.Controls.Add(methodComboBox, 4, 1);
		tableLayoutPanel.Controls.Add(maxFrameLabel, 5, 0);
		tableLayoutPanel.Controls.Add(maxFrameUpDown, 5, 1);
		tableLayoutPanel.Controls.Add(receivedLabel, 0, 2);
		tableLayoutPanel.Controls.Add(sendingLabel, 0, 3);
		tableLayoutPanel.Controls.Add(receivedComboBox, 0, 4);
		tableLayoutPanel.Controls.Add(rawReceivedLabel, 2, 2);
		tableLayoutPanel.Controls.Add(rawReceivedComboBox, 2, 3);
		tableLayoutPanel.Controls.Add(notifySendingLabel, 3, 2);
		tableLayoutPanel.Controls.Add(notifySendingComboBox, 3, 3);
		tableLayoutPanel.Controls.Add(rawSendingComboBox, 3, 4);
		tableLayoutPanel.Controls.Add(rawSendingLabel, 1, 2);
		tableLayoutPanel.Location = new Point(12, 12);
		tableLayoutPanel.Size = new Size(621, 220);
		tableLayoutPanel.TabIndex = 8;
		protocolLabel.Dock = DockStyle.Fill;
		protocolLabel.FlatStyle = FlatStyle.Flat;
		protocolLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		protocolLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		protocolLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		protocolLabel.Text = "通信协议";
		protocolLabel.TextAlign = ContentAlignment.MiddleLeft;
		pluginLabel.Dock = DockStyle.Fill;
		pluginLabel.FlatStyle = FlatStyle.Flat;
		pluginLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		pluginLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		pluginLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		pluginLabel.Text = "插件";
		pluginLabel.TextAlign = ContentAlignment.MiddleLeft;
		protocolComboBox.Dock = DockStyle.Fill;
		protocolComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		protocolComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		pluginComboBox.Dock = DockStyle.Fill;
		pluginComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		pluginComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		dataLabel.Dock = DockStyle.Fill;
		dataLabel.FlatStyle = FlatStyle.Flat;
		dataLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		dataLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		dataLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		dataLabel.Text = "主板数据";
		dataLabel.TextAlign = ContentAlignment.MiddleLeft;
		dataComboBox.Dock = DockStyle.Fill;
		dataComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		dataComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		propertyLabel.Dock = DockStyle.Fill;
		propertyLabel.FlatStyle = FlatStyle.Flat;
		propertyLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		propertyLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		propertyLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		propertyLabel.Text = "主板属性";
		propertyLabel.TextAlign = ContentAlignment.MiddleLeft;
		propertyComboBox.Dock = DockStyle.Fill;
		propertyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		propertyComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		methodComboBox.Dock = DockStyle.Fill;
		methodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		methodComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		maxFrameLabel.Dock = DockStyle.Fill;
		maxFrameLabel.FlatStyle = FlatStyle.Flat;
		maxFrameLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		maxFrameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		maxFrameLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		maxFrameLabel.Text = "最大帧 (字节)";
		maxFrameLabel.TextAlign = ContentAlignment.MiddleLeft;
		maxFrameUpDown.Dock = DockStyle.Fill;
		maxFrameUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
		maxFrameUpDown.Maximum = new decimal(new int[]{
			65535,
			0,
			0,
			0
		});
		maxFrameUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
		receivedLabel.Dock = DockStyle.Fill;
		receivedLabel.FlatStyle = FlatStyle.Flat;
		receivedLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		receivedLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		receivedLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		receivedLabel.Text = "接收事件";
		receivedLabel.TextAlign = ContentAlignment.MiddleLeft;
		tableLayoutPanel.SetColumnSpan(sendingLabel, 6);
		sendingLabel.Dock = DockStyle.Fill;
		sendingLabel.FlatStyle = FlatStyle.Flat;
		sendingLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		sendingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		sendingLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		sendingLabel.Text = "发送事件";
		sendingLabel.TextAlign = ContentAlignment.MiddleLeft;
		receivedComboBox.Dock = DockStyle.Fill;
		receivedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		receivedComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		rawReceivedLabel.Dock = DockStyle.Fill;
		rawReceivedLabel.FlatStyle = FlatStyle.Flat;
		rawReceivedLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		rawReceivedLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		rawReceivedLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		rawReceivedLabel.Text = "数据接收事件";
		rawReceivedLabel.TextAlign = ContentAlignment.MiddleLeft;
		rawReceivedComboBox.Dock = DockStyle.Fill;
		rawReceivedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		rawReceivedComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		notifySendingLabel.Dock = DockStyle.Fill;
		notifySendingLabel.FlatStyle = FlatStyle.Flat;
		notifySendingLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		notifySendingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		notifySendingLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		notifySendingLabel.Text = "通知消息发送事件";
		notifySendingLabel.TextAlign = ContentAlignment.MiddleLeft;
		notifySendingComboBox.Dock = DockStyle.Fill;
		notifySendingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		notifySendingComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		rawSendingComboBox.Dock = DockStyle.Fill;
		rawSendingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		rawSendingComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
		rawSendingLabel.Dock = DockStyle.Fill;
		rawSendingLabel.FlatStyle = FlatStyle.Flat;
		rawSendingLabel.Font = new Font("微软雅黑", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
		rawSendingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		rawSendingLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
		rawSendingLabel.Text = "数据发送事件";
		rawSendingLabel.TextAlign = ContentAlignment.MiddleLeft;
		base.AcceptButton = saveButton;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.ClientSize = new Size(645, 277);
		base.Controls.Add(tableLayoutPanel);
		base.Controls.Add(saveButton);
		base.Font = new Font("微软雅黑", 9.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		base.MinimumSize = new Size(400, 300);
		base.Name = "FormMain_setting_for_copying_code_to_off_line_or_other_development_environment";
		base.ShowInTaskbar = false;
		base.Text = "产生代码时在FormMain.cs添加的文本内容 - 生成到 用于离线或其他开发环境进行代码复制 的文件";
		tableLayoutPanel.ResumeLayout(false);
		tableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)maxFrameUpDown).EndInit();
		base.ResumeLayout(false);
	}

	private void Initialize()
	{
		ResourceLoader.GetProvider().bip(ResourceLoader.GetResourceStream(), "(M8YfNK'![", new object[] { this });
	}
}
