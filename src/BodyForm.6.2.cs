/*
 * Builds form controls and menus from resources and wires their event handlers.
 */
namespace DocumentTools;

partial class BodyForm
{
    private void InitializeComponentPart5()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyForm));
        groupBox43.Controls.Add(label109);
        groupBox43.Controls.Add(Gen_Copied_StatusText);
        groupBox43.Controls.Add(Gen_Copied_Number);
        groupBox43.Controls.Add(CopiedGen);
        groupBox43.Controls.Add(label108);
        groupBox43.Controls.Add(Gen_Copied_Path);
        groupBox43.Controls.Add(Gen_Copied_File);
        groupBox43.Controls.Add(Gen_Copied_TargetPath);
        groupBox43.Controls.Add(Gen_Copied_SourceFileBox);
        groupBox43.Controls.Add(label107);
        groupBox43.Controls.Add(label106);
        resources.ApplyResources(groupBox43, "groupBox43");
        groupBox43.Name = "groupBox43";
        groupBox43.TabStop = false;
        resources.ApplyResources(copied_number_prefix_count, "copied_number_prefix_count");
        copied_number_prefix_count.Name = "copied_number_prefix_count";

        copied_number_prefix_count.TextChanged += copied_number_prefix_count_TextChanged;
        resources.ApplyResources(label124, "label124");
        label124.Name = "label124";
        resources.ApplyResources(CopiedNamerText, "CopiedNamerText");
        CopiedNamerText.ForeColor = System.Drawing.Color.Tomato;
        CopiedNamerText.Name = "CopiedNamerText";
        resources.ApplyResources(Gen_Copied_Namer, "Gen_Copied_Namer");
        Gen_Copied_Namer.Name = "Gen_Copied_Namer";

        Gen_Copied_Namer.TextChanged += Gen_Copied_Namer_TextChanged;
        resources.ApplyResources(label109, "label109");
        label109.Name = "label109";
        resources.ApplyResources(Gen_Copied_StatusText, "Gen_Copied_StatusText");
        Gen_Copied_StatusText.ForeColor = System.Drawing.Color.ForestGreen;
        Gen_Copied_StatusText.Name = "Gen_Copied_StatusText";
        resources.ApplyResources(Gen_Copied_Number, "Gen_Copied_Number");
        Gen_Copied_Number.Maximum = new decimal(new int[] { 900000000, 0, 0, 0 });
        Gen_Copied_Number.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        Gen_Copied_Number.Name = "Gen_Copied_Number";
        Gen_Copied_Number.Value = new decimal(new int[] { 10, 0, 0, 0 });
        resources.ApplyResources(CopiedGen, "CopiedGen");
        CopiedGen.Name = "CopiedGen";
        CopiedGen.UseVisualStyleBackColor = true;

        CopiedGen.Click += CopiedGen_Click;
        resources.ApplyResources(label108, "label108");
        label108.Name = "label108";
        resources.ApplyResources(Gen_Copied_Path, "Gen_Copied_Path");
        Gen_Copied_Path.Name = "Gen_Copied_Path";
        Gen_Copied_Path.UseVisualStyleBackColor = true;

        Gen_Copied_Path.Click += Gen_Copied_Path_Click;
        resources.ApplyResources(Gen_Copied_File, "Gen_Copied_File");
        Gen_Copied_File.Name = "Gen_Copied_File";
        Gen_Copied_File.UseVisualStyleBackColor = true;

        Gen_Copied_File.Click += Gen_Copied_File_Click;
        resources.ApplyResources(Gen_Copied_TargetPath, "Gen_Copied_TargetPath");
        Gen_Copied_TargetPath.Name = "Gen_Copied_TargetPath";
        Gen_Copied_TargetPath.ReadOnly = true;
        resources.ApplyResources(Gen_Copied_SourceFileBox, "Gen_Copied_SourceFileBox");
        Gen_Copied_SourceFileBox.Name = "Gen_Copied_SourceFileBox";
        Gen_Copied_SourceFileBox.ReadOnly = true;

        Gen_Copied_SourceFileBox.TextChanged += Gen_Copied_SourceFileBox_TextChanged;
        resources.ApplyResources(label107, "label107");
        label107.Name = "label107";
        resources.ApplyResources(label106, "label106");
        label106.Name = "label106";
        TabPage_37.Controls.Add(label123);
        TabPage_37.Controls.Add(groupBox45);
        TabPage_37.Controls.Add(groupBox44);
        resources.ApplyResources(TabPage_37, "TabPage_37");
        TabPage_37.Name = "TabPage_37";
        TabPage_37.UseVisualStyleBackColor = true;
        resources.ApplyResources(label123, "label123");
        label123.ForeColor = System.Drawing.Color.Tomato;
        label123.Name = "label123";
        groupBox45.Controls.Add(set_interface_load);
        groupBox45.Controls.Add(set_interface_export);
        groupBox45.Controls.Add(set_interface_reset);
        groupBox45.Controls.Add(set_interface_start);
        groupBox45.Controls.Add(set_interface_dns2);
        groupBox45.Controls.Add(set_interface_dns1);
        groupBox45.Controls.Add(set_interface_gateway);
        groupBox45.Controls.Add(set_interface_mask);
        groupBox45.Controls.Add(set_interface_ipaddress);
        groupBox45.Controls.Add(set_interface_mode_static);
        groupBox45.Controls.Add(set_interface_mode_auto);
        groupBox45.Controls.Add(label121);
        groupBox45.Controls.Add(label120);
        groupBox45.Controls.Add(label119);
        groupBox45.Controls.Add(label118);
        groupBox45.Controls.Add(label117);
        groupBox45.Controls.Add(set_interface_name_list);
        groupBox45.Controls.Add(label116);
        resources.ApplyResources(groupBox45, "groupBox45");
        groupBox45.Name = "groupBox45";
        groupBox45.TabStop = false;
        resources.ApplyResources(set_interface_load, "set_interface_load");
        set_interface_load.Name = "set_interface_load";
        set_interface_load.UseVisualStyleBackColor = true;

        set_interface_load.Click += set_interface_load_Click;
        resources.ApplyResources(set_interface_export, "set_interface_export");
        set_interface_export.Name = "set_interface_export";
        set_interface_export.UseVisualStyleBackColor = true;

        set_interface_export.Click += set_interface_export_Click;
        resources.ApplyResources(set_interface_reset, "set_interface_reset");
        set_interface_reset.Name = "set_interface_reset";
        set_interface_reset.UseVisualStyleBackColor = true;

        set_interface_reset.Click += set_interface_clear_Click;
        resources.ApplyResources(set_interface_start, "set_interface_start");
        set_interface_start.Name = "set_interface_start";
        set_interface_start.UseVisualStyleBackColor = true;

        set_interface_start.Click += set_interface_start_Click;
        resources.ApplyResources(set_interface_dns2, "set_interface_dns2");
        set_interface_dns2.Name = "set_interface_dns2";
        resources.ApplyResources(set_interface_dns1, "set_interface_dns1");
        set_interface_dns1.Name = "set_interface_dns1";
        resources.ApplyResources(set_interface_gateway, "set_interface_gateway");
        set_interface_gateway.Name = "set_interface_gateway";
        resources.ApplyResources(set_interface_mask, "set_interface_mask");
        set_interface_mask.Name = "set_interface_mask";
        resources.ApplyResources(set_interface_ipaddress, "set_interface_ipaddress");
        set_interface_ipaddress.Name = "set_interface_ipaddress";
        resources.ApplyResources(set_interface_mode_static, "set_interface_mode_static");
        set_interface_mode_static.Checked = true;
        set_interface_mode_static.Name = "set_interface_mode_static";
        set_interface_mode_static.TabStop = true;
        set_interface_mode_static.UseVisualStyleBackColor = true;
        resources.ApplyResources(set_interface_mode_auto, "set_interface_mode_auto");
        set_interface_mode_auto.Name = "set_interface_mode_auto";
        set_interface_mode_auto.UseVisualStyleBackColor = true;

        set_interface_mode_auto.CheckedChanged += set_interface_mode_auto_CheckedChanged;
        resources.ApplyResources(label121, "label121");
        label121.Name = "label121";
        resources.ApplyResources(label120, "label120");
        label120.Name = "label120";
        resources.ApplyResources(label119, "label119");
        label119.Name = "label119";
        resources.ApplyResources(label118, "label118");
        label118.Name = "label118";
        resources.ApplyResources(label117, "label117");
        label117.Name = "label117";
        set_interface_name_list.FormattingEnabled = true;
        resources.ApplyResources(set_interface_name_list, "set_interface_name_list");
        set_interface_name_list.Name = "set_interface_name_list";

        set_interface_name_list.SelectedIndexChanged += set_interface_name_list_SelectedIndexChanged;
        resources.ApplyResources(label116, "label116");
        label116.Name = "label116";
        groupBox44.Controls.Add(copy_network_info_ip_address);
        groupBox44.Controls.Add(copy_network_info_mac_address);
        groupBox44.Controls.Add(network_info_mac_address);
        groupBox44.Controls.Add(label122);
        groupBox44.Controls.Add(network_open_ncap);
        groupBox44.Controls.Add(update_network_info);
        groupBox44.Controls.Add(network_info_show_normal);
        groupBox44.Controls.Add(Disable_NetworkCard);
        groupBox44.Controls.Add(Enable_NetworkCard);
        groupBox44.Controls.Add(network_info_dns2);
        groupBox44.Controls.Add(network_info_dns1);
        groupBox44.Controls.Add(network_info_gateway);
        groupBox44.Controls.Add(network_info_mask);
        groupBox44.Controls.Add(network_info_ipv4);
        groupBox44.Controls.Add(network_info_card_list);
        groupBox44.Controls.Add(label115);
        groupBox44.Controls.Add(label114);
        groupBox44.Controls.Add(label113);
        groupBox44.Controls.Add(label112);
        groupBox44.Controls.Add(label111);
        groupBox44.Controls.Add(label110);
        resources.ApplyResources(groupBox44, "groupBox44");
        groupBox44.Name = "groupBox44";
        groupBox44.TabStop = false;
        resources.ApplyResources(copy_network_info_ip_address, "copy_network_info_ip_address");
        copy_network_info_ip_address.Name = "copy_network_info_ip_address";
        copy_network_info_ip_address.UseVisualStyleBackColor = true;

        copy_network_info_ip_address.Click += copy_network_info_ip_address_Click;
        resources.ApplyResources(copy_network_info_mac_address, "copy_network_info_mac_address");
        copy_network_info_mac_address.Name = "copy_network_info_mac_address";
        copy_network_info_mac_address.UseVisualStyleBackColor = true;

        copy_network_info_mac_address.Click += copy_network_info_mac_address_Click;
        resources.ApplyResources(network_info_mac_address, "network_info_mac_address");
        network_info_mac_address.FormattingEnabled = true;
        network_info_mac_address.Name = "network_info_mac_address";
        resources.ApplyResources(label122, "label122");
        label122.Name = "label122";
        resources.ApplyResources(network_open_ncap, "network_open_ncap");
        network_open_ncap.Name = "network_open_ncap";
        network_open_ncap.UseVisualStyleBackColor = true;

        network_open_ncap.Click += network_open_ncap_Click;
        resources.ApplyResources(update_network_info, "update_network_info");
        update_network_info.Name = "update_network_info";
        update_network_info.UseVisualStyleBackColor = true;

        update_network_info.Click += update_network_info_Click;
        resources.ApplyResources(network_info_show_normal, "network_info_show_normal");
        network_info_show_normal.Checked = true;
        network_info_show_normal.CheckState = System.Windows.Forms.CheckState.Checked;
        network_info_show_normal.Name = "network_info_show_normal";
        network_info_show_normal.UseVisualStyleBackColor = true;

        network_info_show_normal.CheckedChanged += network_info_show_normal_CheckedChanged;
        resources.ApplyResources(Disable_NetworkCard, "Disable_NetworkCard");
        Disable_NetworkCard.Name = "Disable_NetworkCard";
        Disable_NetworkCard.UseVisualStyleBackColor = true;

        Disable_NetworkCard.Click += Disable_NetworkCard_Click;
        resources.ApplyResources(Enable_NetworkCard, "Enable_NetworkCard");
        Enable_NetworkCard.Name = "Enable_NetworkCard";
        Enable_NetworkCard.UseVisualStyleBackColor = true;

        Enable_NetworkCard.Click += Enable_NetworkCard_Click;
        resources.ApplyResources(network_info_dns2, "network_info_dns2");
        network_info_dns2.FormattingEnabled = true;
        network_info_dns2.Name = "network_info_dns2";
        resources.ApplyResources(network_info_dns1, "network_info_dns1");
        network_info_dns1.FormattingEnabled = true;
        network_info_dns1.Name = "network_info_dns1";
        resources.ApplyResources(network_info_gateway, "network_info_gateway");
        network_info_gateway.FormattingEnabled = true;
        network_info_gateway.Name = "network_info_gateway";
        resources.ApplyResources(network_info_mask, "network_info_mask");
        network_info_mask.FormattingEnabled = true;
        network_info_mask.Name = "network_info_mask";
        resources.ApplyResources(network_info_ipv4, "network_info_ipv4");
        network_info_ipv4.FormattingEnabled = true;
        network_info_ipv4.Name = "network_info_ipv4";
        resources.ApplyResources(network_info_card_list, "network_info_card_list");
        network_info_card_list.FormattingEnabled = true;
        network_info_card_list.Name = "network_info_card_list";

        network_info_card_list.SelectedIndexChanged += network_info_card_list_SelectedIndexChanged;
        resources.ApplyResources(label115, "label115");
        label115.Name = "label115";
        resources.ApplyResources(label114, "label114");
        label114.Name = "label114";
        resources.ApplyResources(label113, "label113");
        label113.Name = "label113";
        resources.ApplyResources(label112, "label112");
        label112.Name = "label112";
        resources.ApplyResources(label111, "label111");
        label111.Name = "label111";
        resources.ApplyResources(label110, "label110");
        label110.Name = "label110";
        TabPage_08.Controls.Add(pictureBox6);
        TabPage_08.Controls.Add(pictureBox5);
        TabPage_08.Controls.Add(pictureBox4);
        TabPage_08.Controls.Add(pictureBox3);
        TabPage_08.Controls.Add(pictureBox2);
        TabPage_08.Controls.Add(groupBox4);
        TabPage_08.Controls.Add(groupBox3);
        resources.ApplyResources(TabPage_08, "TabPage_08");
        TabPage_08.Name = "TabPage_08";
        TabPage_08.UseVisualStyleBackColor = true;
        resources.ApplyResources(pictureBox6, "pictureBox6");
        pictureBox6.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
        pictureBox6.Name = "pictureBox6";
        pictureBox6.TabStop = false;
        resources.ApplyResources(pictureBox5, "pictureBox5");
        pictureBox5.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
        pictureBox5.Name = "pictureBox5";
        pictureBox5.TabStop = false;
        resources.ApplyResources(pictureBox4, "pictureBox4");
        pictureBox4.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
        pictureBox4.Name = "pictureBox4";
        pictureBox4.TabStop = false;
        resources.ApplyResources(pictureBox3, "pictureBox3");
        pictureBox3.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
        pictureBox3.Name = "pictureBox3";
        pictureBox3.TabStop = false;
        resources.ApplyResources(pictureBox2, "pictureBox2");
        pictureBox2.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
        pictureBox2.Name = "pictureBox2";
        pictureBox2.TabStop = false;
        resources.ApplyResources(groupBox4, "groupBox4");
        groupBox4.Controls.Add(PlayCXKMusic);
        groupBox4.Controls.Add(pictureBox1);
        groupBox4.Controls.Add(ChceckVersion);
        groupBox4.Controls.Add(linkLabel2);
        groupBox4.Controls.Add(label13);
        groupBox4.Controls.Add(label11);
        groupBox4.Controls.Add(label10);
        groupBox4.Controls.Add(label9);
        groupBox4.Name = "groupBox4";
        groupBox4.TabStop = false;
        resources.ApplyResources(PlayCXKMusic, "PlayCXKMusic");
        PlayCXKMusic.Name = "PlayCXKMusic";
        PlayCXKMusic.UseVisualStyleBackColor = true;

        PlayCXKMusic.Click += PlayCXKMusic_Click;
        resources.ApplyResources(pictureBox1, "pictureBox1");
        pictureBox1.Name = "pictureBox1";
        pictureBox1.TabStop = false;
        resources.ApplyResources(ChceckVersion, "ChceckVersion");
        ChceckVersion.Name = "ChceckVersion";
        ChceckVersion.UseVisualStyleBackColor = true;

        ChceckVersion.Click += ChceckVersion_Click;
        resources.ApplyResources(linkLabel2, "linkLabel2");
        linkLabel2.Name = "linkLabel2";
        linkLabel2.TabStop = true;

        linkLabel2.LinkClicked += LinkLabel2_LinkClicked;
        resources.ApplyResources(label13, "label13");
        label13.Name = "label13";
        resources.ApplyResources(label11, "label11");
        label11.Name = "label11";
        resources.ApplyResources(label10, "label10");
        label10.Name = "label10";
        resources.ApplyResources(label9, "label9");
        label9.ForeColor = System.Drawing.Color.Tomato;
        label9.Name = "label9";

        label9.DoubleClick += Label9_DoubleClick;
        resources.ApplyResources(groupBox3, "groupBox3");
        groupBox3.Controls.Add(DisableAdminBehavior);
        groupBox3.Controls.Add(DontateMe);
        groupBox3.Controls.Add(UseLibList);
        groupBox3.Controls.Add(DownloadFrameWorkLabel);
        groupBox3.Controls.Add(label8);
        groupBox3.Controls.Add(label7);
        groupBox3.Controls.Add(label6);
        groupBox3.Name = "groupBox3";
        groupBox3.TabStop = false;
        resources.ApplyResources(DisableAdminBehavior, "DisableAdminBehavior");
        DisableAdminBehavior.Name = "DisableAdminBehavior";
        DisableAdminBehavior.UseVisualStyleBackColor = true;

        DisableAdminBehavior.Click += DisableAdminBehavior_Click;
        resources.ApplyResources(DontateMe, "DontateMe");
        DontateMe.Name = "DontateMe";
        DontateMe.UseVisualStyleBackColor = true;

        DontateMe.Click += DontateMe_Click;
        resources.ApplyResources(UseLibList, "UseLibList");
        UseLibList.Name = "UseLibList";
        UseLibList.UseVisualStyleBackColor = true;

        UseLibList.Click += UseLibList_Click;
        resources.ApplyResources(DownloadFrameWorkLabel, "DownloadFrameWorkLabel");
        DownloadFrameWorkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
        DownloadFrameWorkLabel.Name = "DownloadFrameWorkLabel";
        DownloadFrameWorkLabel.TabStop = true;

        DownloadFrameWorkLabel.LinkClicked += DownloadFrameWorkLabel_LinkClicked;
        resources.ApplyResources(label8, "label8");
        label8.Name = "label8";
        resources.ApplyResources(label7, "label7");
        label7.Name = "label7";
        resources.ApplyResources(label6, "label6");
        label6.Name = "label6";
        ListViewRightMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
        ListViewRightMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 列表操作ToolStripMenuItem, 文件操作ToolStripMenuItem, 获取PDF文件版本信息ToolStripMenuItem });
        ListViewRightMenu.Name = "contextMenuStrip1";
        resources.ApplyResources(ListViewRightMenu, "ListViewRightMenu");
        列表操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 删除本项ToolStripMenuItem, 清空列表ToolStripMenuItem });
        resources.ApplyResources(列表操作ToolStripMenuItem, "列表操作ToolStripMenuItem");
        列表操作ToolStripMenuItem.Name = "列表操作ToolStripMenuItem";
        删除本项ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Remove;
        删除本项ToolStripMenuItem.Name = "删除本项ToolStripMenuItem";
        resources.ApplyResources(删除本项ToolStripMenuItem, "删除本项ToolStripMenuItem");

        删除本项ToolStripMenuItem.Click += 删除本项ToolStripMenuItem_Click;
        清空列表ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Clear;
        清空列表ToolStripMenuItem.Name = "清空列表ToolStripMenuItem";
        resources.ApplyResources(清空列表ToolStripMenuItem, "清空列表ToolStripMenuItem");

        清空列表ToolStripMenuItem.Click += 清空列表ToolStripMenuItem_Click;
        文件操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 打开源文件目录ToolStripMenuItem, 打开源文件ToolStripMenuItem, 打开转换后目录ToolStripMenuItem, 打开转换后文件ToolStripMenuItem });
        resources.ApplyResources(文件操作ToolStripMenuItem, "文件操作ToolStripMenuItem");
        文件操作ToolStripMenuItem.Name = "文件操作ToolStripMenuItem";
        resources.ApplyResources(打开源文件目录ToolStripMenuItem, "打开源文件目录ToolStripMenuItem");
        打开源文件目录ToolStripMenuItem.Name = "打开源文件目录ToolStripMenuItem";

        打开源文件目录ToolStripMenuItem.Click += 打开源文件目录ToolStripMenuItem_Click;
        resources.ApplyResources(打开源文件ToolStripMenuItem, "打开源文件ToolStripMenuItem");
        打开源文件ToolStripMenuItem.Name = "打开源文件ToolStripMenuItem";

        打开源文件ToolStripMenuItem.Click += 打开源文件ToolStripMenuItem_Click;
        resources.ApplyResources(打开转换后目录ToolStripMenuItem, "打开转换后目录ToolStripMenuItem");
        打开转换后目录ToolStripMenuItem.Name = "打开转换后目录ToolStripMenuItem";

        打开转换后目录ToolStripMenuItem.Click += 打开转换后目录ToolStripMenuItem_Click;
        resources.ApplyResources(打开转换后文件ToolStripMenuItem, "打开转换后文件ToolStripMenuItem");
        打开转换后文件ToolStripMenuItem.Name = "打开转换后文件ToolStripMenuItem";

        打开转换后文件ToolStripMenuItem.Click += 打开转换后文件ToolStripMenuItem_Click;
        resources.ApplyResources(获取PDF文件版本信息ToolStripMenuItem, "获取PDF文件版本信息ToolStripMenuItem");
        获取PDF文件版本信息ToolStripMenuItem.Name = "获取PDF文件版本信息ToolStripMenuItem";

        获取PDF文件版本信息ToolStripMenuItem.Click += 获取PDF文件版本信息ToolStripMenuItem_Click;
        MemoryTimer.Enabled = true;
        MemoryTimer.Interval = 1000;

        MemoryTimer.Tick += MemoryTimer_Tick;
        TreeViewContentMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
        TreeViewContentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 展开折叠本节点全部ToolStripMenuItem, 展开折叠全部节点ToolStripMenuItem, 打开文件ToolStripMenuItem });
        TreeViewContentMenu.Name = "TreeViewContentMenu";
        resources.ApplyResources(TreeViewContentMenu, "TreeViewContentMenu");
        展开折叠本节点全部ToolStripMenuItem.Name = "展开折叠本节点全部ToolStripMenuItem";
        resources.ApplyResources(展开折叠本节点全部ToolStripMenuItem, "展开折叠本节点全部ToolStripMenuItem");

        展开折叠本节点全部ToolStripMenuItem.Click += 展开折叠本节点全部ToolStripMenuItem_Click;
        展开折叠全部节点ToolStripMenuItem.Name = "展开折叠全部节点ToolStripMenuItem";
        resources.ApplyResources(展开折叠全部节点ToolStripMenuItem, "展开折叠全部节点ToolStripMenuItem");

        展开折叠全部节点ToolStripMenuItem.Click += 展开折叠全部节点ToolStripMenuItem_Click;
        打开文件ToolStripMenuItem.Name = "打开文件ToolStripMenuItem";
        resources.ApplyResources(打开文件ToolStripMenuItem, "打开文件ToolStripMenuItem");

        打开文件ToolStripMenuItem.Click += 打开文件ToolStripMenuItem_Click;
        MainFormError.ContainerControl = this;
        menuStrip1.BackColor = System.Drawing.Color.Moccasin;
        menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
        menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
        menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { liblist, 软件设置ToolStripMenuItem });
        menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        resources.ApplyResources(menuStrip1, "menuStrip1");
        menuStrip1.Name = "menuStrip1";
        liblist.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { wORD功能ToolStripMenuItem, eXCEL功能ToolStripMenuItem, pPT功能ToolStripMenuItem, pDF功能ToolStripMenuItem, ePUB功能ToolStripMenuItem, hTML功能ToolStripMenuItem, 拆分合并功能ToolStripMenuItem, 压缩功能ToolStripMenuItem, 图片功能ToolStripMenuItem, sYX功能ToolStripMenuItem, 其他功能ToolStripMenuItem, 系统工具ToolStripMenuItem, 关于软件ToolStripMenuItem });
        liblist.Image = global::DocumentTools.Properties.Resources.功能;
        liblist.Name = "liblist";
        resources.ApplyResources(liblist, "liblist");
        wORD功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { wORD转PDFToolStripMenuItem, wORD转EXCELToolStripMenuItem, wORDToolStripMenuItem, wORD内容批量替换ToolStripMenuItem });
        wORD功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
        wORD功能ToolStripMenuItem.Name = "wORD功能ToolStripMenuItem";
        resources.ApplyResources(wORD功能ToolStripMenuItem, "wORD功能ToolStripMenuItem");
        wORD转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        wORD转PDFToolStripMenuItem.Name = "wORD转PDFToolStripMenuItem";
        resources.ApplyResources(wORD转PDFToolStripMenuItem, "wORD转PDFToolStripMenuItem");

        wORD转PDFToolStripMenuItem.Click += wORD转PDFToolStripMenuItem_Click;
        wORD转EXCELToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
        wORD转EXCELToolStripMenuItem.Name = "wORD转EXCELToolStripMenuItem";
        resources.ApplyResources(wORD转EXCELToolStripMenuItem, "wORD转EXCELToolStripMenuItem");

        wORD转EXCELToolStripMenuItem.Click += wORD转EXCELToolStripMenuItem_Click;
        wORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Epub_Local_default;
        wORDToolStripMenuItem.Name = "wORDToolStripMenuItem";
        resources.ApplyResources(wORDToolStripMenuItem, "wORDToolStripMenuItem");

        wORDToolStripMenuItem.Click += wORDToolStripMenuItem_Click;
        wORD内容批量替换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.查找替换_replace_线;
        wORD内容批量替换ToolStripMenuItem.Name = "wORD内容批量替换ToolStripMenuItem";
        resources.ApplyResources(wORD内容批量替换ToolStripMenuItem, "wORD内容批量替换ToolStripMenuItem");

        wORD内容批量替换ToolStripMenuItem.Click += wORD内容批量替换ToolStripMenuItem_Click;
        eXCEL功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { eXCEL转PDFToolStripMenuItem, eXCEL转WORDToolStripMenuItem, eXCEL内容批量替换ToolStripMenuItem });
        eXCEL功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
        eXCEL功能ToolStripMenuItem.Name = "eXCEL功能ToolStripMenuItem";
        resources.ApplyResources(eXCEL功能ToolStripMenuItem, "eXCEL功能ToolStripMenuItem");
        eXCEL转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        eXCEL转PDFToolStripMenuItem.Name = "eXCEL转PDFToolStripMenuItem";
        resources.ApplyResources(eXCEL转PDFToolStripMenuItem, "eXCEL转PDFToolStripMenuItem");

        eXCEL转PDFToolStripMenuItem.Click += eXCEL转PDFToolStripMenuItem_Click;
        eXCEL转WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
        eXCEL转WORDToolStripMenuItem.Name = "eXCEL转WORDToolStripMenuItem";
        resources.ApplyResources(eXCEL转WORDToolStripMenuItem, "eXCEL转WORDToolStripMenuItem");

        eXCEL转WORDToolStripMenuItem.Click += eXCEL转WORDToolStripMenuItem_Click;
        eXCEL内容批量替换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.查找替换_replace_线;
        eXCEL内容批量替换ToolStripMenuItem.Name = "eXCEL内容批量替换ToolStripMenuItem";
        resources.ApplyResources(eXCEL内容批量替换ToolStripMenuItem, "eXCEL内容批量替换ToolStripMenuItem");

        eXCEL内容批量替换ToolStripMenuItem.Click += eXCEL内容批量替换ToolStripMenuItem_Click;
        pPT功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { pPT转PDFToolStripMenuItem });
        pPT功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
        pPT功能ToolStripMenuItem.Name = "pPT功能ToolStripMenuItem";
        resources.ApplyResources(pPT功能ToolStripMenuItem, "pPT功能ToolStripMenuItem");
        pPT转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        pPT转PDFToolStripMenuItem.Name = "pPT转PDFToolStripMenuItem";
        resources.ApplyResources(pPT转PDFToolStripMenuItem, "pPT转PDFToolStripMenuItem");

        pPT转PDFToolStripMenuItem.Click += pPT转PDFToolStripMenuItem_Click;
        pDF功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { pDF转EXCELToolStripMenuItem, pDFToolStripMenuItem, pDF转PPTToolStripMenuItem, 添加PDF水印ToolStripMenuItem, 移除PDF水印ToolStripMenuItem, pDF版本转换ToolStripMenuItem });
        pDF功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        pDF功能ToolStripMenuItem.Name = "pDF功能ToolStripMenuItem";
        resources.ApplyResources(pDF功能ToolStripMenuItem, "pDF功能ToolStripMenuItem");
        pDF转EXCELToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
        pDF转EXCELToolStripMenuItem.Name = "pDF转EXCELToolStripMenuItem";
        resources.ApplyResources(pDF转EXCELToolStripMenuItem, "pDF转EXCELToolStripMenuItem");

        pDF转EXCELToolStripMenuItem.Click += pDF转EXCELToolStripMenuItem_Click;
        pDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
        pDFToolStripMenuItem.Name = "pDFToolStripMenuItem";
        resources.ApplyResources(pDFToolStripMenuItem, "pDFToolStripMenuItem");

        pDFToolStripMenuItem.Click += pDFToolStripMenuItem_Click;
        pDF转PPTToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
        pDF转PPTToolStripMenuItem.Name = "pDF转PPTToolStripMenuItem";
        resources.ApplyResources(pDF转PPTToolStripMenuItem, "pDF转PPTToolStripMenuItem");

        pDF转PPTToolStripMenuItem.Click += pDF转PPTToolStripMenuItem_Click;
        添加PDF水印ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.水印;
        添加PDF水印ToolStripMenuItem.Name = "添加PDF水印ToolStripMenuItem";
        resources.ApplyResources(添加PDF水印ToolStripMenuItem, "添加PDF水印ToolStripMenuItem");

        添加PDF水印ToolStripMenuItem.Click += 添加PDF水印ToolStripMenuItem_Click;
        移除PDF水印ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.去水印;
        移除PDF水印ToolStripMenuItem.Name = "移除PDF水印ToolStripMenuItem";
        resources.ApplyResources(移除PDF水印ToolStripMenuItem, "移除PDF水印ToolStripMenuItem");

        移除PDF水印ToolStripMenuItem.Click += 移除PDF水印ToolStripMenuItem_Click;
        pDF版本转换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        pDF版本转换ToolStripMenuItem.Name = "pDF版本转换ToolStripMenuItem";
        resources.ApplyResources(pDF版本转换ToolStripMenuItem, "pDF版本转换ToolStripMenuItem");

        pDF版本转换ToolStripMenuItem.Click += pDF版本转换ToolStripMenuItem_Click;
        ePUB功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ePUB转WORDToolStripMenuItem, ePUB转PDFToolStripMenuItem });
        ePUB功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Epub_Local_default;
        ePUB功能ToolStripMenuItem.Name = "ePUB功能ToolStripMenuItem";
        resources.ApplyResources(ePUB功能ToolStripMenuItem, "ePUB功能ToolStripMenuItem");
        ePUB转WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
        ePUB转WORDToolStripMenuItem.Name = "ePUB转WORDToolStripMenuItem";
        resources.ApplyResources(ePUB转WORDToolStripMenuItem, "ePUB转WORDToolStripMenuItem");

        ePUB转WORDToolStripMenuItem.Click += ePUB转WORDToolStripMenuItem_Click;
        ePUB转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        ePUB转PDFToolStripMenuItem.Name = "ePUB转PDFToolStripMenuItem";
        resources.ApplyResources(ePUB转PDFToolStripMenuItem, "ePUB转PDFToolStripMenuItem");

        ePUB转PDFToolStripMenuItem.Click += ePUB转PDFToolStripMenuItem_Click;
        hTML功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { hTML转PDFToolStripMenuItem });
        hTML功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.html;
        hTML功能ToolStripMenuItem.Name = "hTML功能ToolStripMenuItem";
        resources.ApplyResources(hTML功能ToolStripMenuItem, "hTML功能ToolStripMenuItem");
        hTML转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        hTML转PDFToolStripMenuItem.Name = "hTML转PDFToolStripMenuItem";
        resources.ApplyResources(hTML转PDFToolStripMenuItem, "hTML转PDFToolStripMenuItem");

        hTML转PDFToolStripMenuItem.Click += hTML转PDFToolStripMenuItem_Click;
        拆分合并功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 拆分WORDToolStripMenuItem, 拆分PDFToolStripMenuItem, 合并WORDToolStripMenuItem, 合并PDFToolStripMenuItem });
        拆分合并功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.拆分;
        拆分合并功能ToolStripMenuItem.Name = "拆分合并功能ToolStripMenuItem";
        resources.ApplyResources(拆分合并功能ToolStripMenuItem, "拆分合并功能ToolStripMenuItem");
        拆分WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
        拆分WORDToolStripMenuItem.Name = "拆分WORDToolStripMenuItem";
        resources.ApplyResources(拆分WORDToolStripMenuItem, "拆分WORDToolStripMenuItem");

        拆分WORDToolStripMenuItem.Click += 拆分WORDToolStripMenuItem_Click;
        拆分PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        拆分PDFToolStripMenuItem.Name = "拆分PDFToolStripMenuItem";
        resources.ApplyResources(拆分PDFToolStripMenuItem, "拆分PDFToolStripMenuItem");

        拆分PDFToolStripMenuItem.Click += 拆分PDFToolStripMenuItem_Click;
        合并WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
        合并WORDToolStripMenuItem.Name = "合并WORDToolStripMenuItem";
        resources.ApplyResources(合并WORDToolStripMenuItem, "合并WORDToolStripMenuItem");

        合并WORDToolStripMenuItem.Click += 合并WORDToolStripMenuItem_Click;
        合并PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        合并PDFToolStripMenuItem.Name = "合并PDFToolStripMenuItem";
        resources.ApplyResources(合并PDFToolStripMenuItem, "合并PDFToolStripMenuItem");

        合并PDFToolStripMenuItem.Click += 合并PDFToolStripMenuItem_Click;
        压缩功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 压缩PDFToolStripMenuItem, 压缩图片ToolStripMenuItem });
        压缩功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.压缩;
        压缩功能ToolStripMenuItem.Name = "压缩功能ToolStripMenuItem";
        resources.ApplyResources(压缩功能ToolStripMenuItem, "压缩功能ToolStripMenuItem");
        压缩PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        压缩PDFToolStripMenuItem.Name = "压缩PDFToolStripMenuItem";
        resources.ApplyResources(压缩PDFToolStripMenuItem, "压缩PDFToolStripMenuItem");

        压缩PDFToolStripMenuItem.Click += 压缩PDFToolStripMenuItem_Click;
        压缩图片ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
        压缩图片ToolStripMenuItem.Name = "压缩图片ToolStripMenuItem";
        resources.ApplyResources(压缩图片ToolStripMenuItem, "压缩图片ToolStripMenuItem");

        压缩图片ToolStripMenuItem.Click += 压缩图片ToolStripMenuItem_Click;
        图片功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { wORDEXCELPDF转图片ToolStripMenuItem, 图片转PDFToolStripMenuItem, wEBP图片格式转换ToolStripMenuItem });
        图片功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
        图片功能ToolStripMenuItem.Name = "图片功能ToolStripMenuItem";
        resources.ApplyResources(图片功能ToolStripMenuItem, "图片功能ToolStripMenuItem");
        wORDEXCELPDF转图片ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
        wORDEXCELPDF转图片ToolStripMenuItem.Name = "wORDEXCELPDF转图片ToolStripMenuItem";
        resources.ApplyResources(wORDEXCELPDF转图片ToolStripMenuItem, "wORDEXCELPDF转图片ToolStripMenuItem");

        wORDEXCELPDF转图片ToolStripMenuItem.Click += wORDEXCELPDF转图片ToolStripMenuItem_Click;
        图片转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
        图片转PDFToolStripMenuItem.Name = "图片转PDFToolStripMenuItem";
        resources.ApplyResources(图片转PDFToolStripMenuItem, "图片转PDFToolStripMenuItem");

        图片转PDFToolStripMenuItem.Click += 图片转PDFToolStripMenuItem_Click;
        wEBP图片格式转换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
        wEBP图片格式转换ToolStripMenuItem.Name = "wEBP图片格式转换ToolStripMenuItem";
        resources.ApplyResources(wEBP图片格式转换ToolStripMenuItem, "wEBP图片格式转换ToolStripMenuItem");

        wEBP图片格式转换ToolStripMenuItem.Click += wEBP图片格式转换ToolStripMenuItem_Click;
        sYX功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 姓名横转竖列ToolStripMenuItem, 特殊二维码校验ToolStripMenuItem, twain扫描仪调试ToolStripMenuItem, mSS3模板修改ToolStripMenuItem, 简易二维码生成ToolStripMenuItem, 随机身份证号码生成ToolStripMenuItem, 文件副本生成ToolStripMenuItem, 网卡设置ToolStripMenuItem });
        sYX功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.云;
        sYX功能ToolStripMenuItem.Name = "sYX功能ToolStripMenuItem";
        resources.ApplyResources(sYX功能ToolStripMenuItem, "sYX功能ToolStripMenuItem");
        姓名横转竖列ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.姓名;
        姓名横转竖列ToolStripMenuItem.Name = "姓名横转竖列ToolStripMenuItem";
        resources.ApplyResources(姓名横转竖列ToolStripMenuItem, "姓名横转竖列ToolStripMenuItem");

        姓名横转竖列ToolStripMenuItem.Click += 姓名横转竖列ToolStripMenuItem_Click;
        特殊二维码校验ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.二维码;
        特殊二维码校验ToolStripMenuItem.Name = "特殊二维码校验ToolStripMenuItem";
        resources.ApplyResources(特殊二维码校验ToolStripMenuItem, "特殊二维码校验ToolStripMenuItem");

        特殊二维码校验ToolStripMenuItem.Click += 特殊二维码校验ToolStripMenuItem_Click;
        twain扫描仪调试ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.扫描仪;
        twain扫描仪调试ToolStripMenuItem.Name = "twain扫描仪调试ToolStripMenuItem";
        resources.ApplyResources(twain扫描仪调试ToolStripMenuItem, "twain扫描仪调试ToolStripMenuItem");

        twain扫描仪调试ToolStripMenuItem.Click += twain扫描仪调试ToolStripMenuItem_Click;
        mSS3模板修改ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.access;
        mSS3模板修改ToolStripMenuItem.Name = "mSS3模板修改ToolStripMenuItem";
        resources.ApplyResources(mSS3模板修改ToolStripMenuItem, "mSS3模板修改ToolStripMenuItem");

        mSS3模板修改ToolStripMenuItem.Click += mSS3模板修改ToolStripMenuItem_Click;
        简易二维码生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.二维码__1_;
        简易二维码生成ToolStripMenuItem.Name = "简易二维码生成ToolStripMenuItem";
        resources.ApplyResources(简易二维码生成ToolStripMenuItem, "简易二维码生成ToolStripMenuItem");

        简易二维码生成ToolStripMenuItem.Click += 简易二维码生成ToolStripMenuItem_Click;
        随机身份证号码生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.身份证;
        随机身份证号码生成ToolStripMenuItem.Name = "随机身份证号码生成ToolStripMenuItem";
        resources.ApplyResources(随机身份证号码生成ToolStripMenuItem, "随机身份证号码生成ToolStripMenuItem");

        随机身份证号码生成ToolStripMenuItem.Click += 随机身份证号码生成ToolStripMenuItem_Click;
        文件副本生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.文件;
        文件副本生成ToolStripMenuItem.Name = "文件副本生成ToolStripMenuItem";
        resources.ApplyResources(文件副本生成ToolStripMenuItem, "文件副本生成ToolStripMenuItem");

        文件副本生成ToolStripMenuItem.Click += 文件副本生成ToolStripMenuItem_Click;
        网卡设置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.接口数据;
        网卡设置ToolStripMenuItem.Name = "网卡设置ToolStripMenuItem";
        resources.ApplyResources(网卡设置ToolStripMenuItem, "网卡设置ToolStripMenuItem");

        网卡设置ToolStripMenuItem.Click += 网卡设置ToolStripMenuItem_Click;
        其他功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.其他单据;
        其他功能ToolStripMenuItem.Name = "其他功能ToolStripMenuItem";
        resources.ApplyResources(其他功能ToolStripMenuItem, "其他功能ToolStripMenuItem");

        其他功能ToolStripMenuItem.Click += 其他功能ToolStripMenuItem_Click;
        系统工具ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.系统;
        系统工具ToolStripMenuItem.Name = "系统工具ToolStripMenuItem";
        resources.ApplyResources(系统工具ToolStripMenuItem, "系统工具ToolStripMenuItem");

        系统工具ToolStripMenuItem.Click += 系统工具ToolStripMenuItem_Click;
        关于软件ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.关于;
        关于软件ToolStripMenuItem.Name = "关于软件ToolStripMenuItem";
        resources.ApplyResources(关于软件ToolStripMenuItem, "关于软件ToolStripMenuItem");

        关于软件ToolStripMenuItem.Click += 关于软件ToolStripMenuItem_Click;
        软件设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_start_page_index, menu_tabpage_heighlight, menu_tabpage_icon, menu_confirm_dialog, menu_listview_height, menu_listview_gridline, toolStripMenuItem1, 界面大小设置ToolStripMenuItem, 查看标签索引对照表ToolStripMenuItem, 初始化配置文件ToolStripMenuItem, 保存设置并重启软件ToolStripMenuItem });
        软件设置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.系统;
        软件设置ToolStripMenuItem.Name = "软件设置ToolStripMenuItem";
        resources.ApplyResources(软件设置ToolStripMenuItem, "软件设置ToolStripMenuItem");
        menu_start_page_index.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_start_page_index_combox });
        menu_start_page_index.Image = global::DocumentTools.Properties.Resources.初始化;
        menu_start_page_index.Name = "menu_start_page_index";
        resources.ApplyResources(menu_start_page_index, "menu_start_page_index");
        resources.ApplyResources(menu_start_page_index_combox, "menu_start_page_index_combox");
        menu_start_page_index_combox.Name = "menu_start_page_index_combox";
        menu_tabpage_heighlight.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_tabpage_heigh_light_combox });
        menu_tabpage_heighlight.Image = global::DocumentTools.Properties.Resources.红旗_高亮;
        menu_tabpage_heighlight.Name = "menu_tabpage_heighlight";
        resources.ApplyResources(menu_tabpage_heighlight, "menu_tabpage_heighlight");
        resources.ApplyResources(menu_tabpage_heigh_light_combox, "menu_tabpage_heigh_light_combox");
        menu_tabpage_heigh_light_combox.Name = "menu_tabpage_heigh_light_combox";
        menu_tabpage_icon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_tabpage_icon_combox });
        menu_tabpage_icon.Image = global::DocumentTools.Properties.Resources.标签;
        menu_tabpage_icon.Name = "menu_tabpage_icon";
        resources.ApplyResources(menu_tabpage_icon, "menu_tabpage_icon");
        resources.ApplyResources(menu_tabpage_icon_combox, "menu_tabpage_icon_combox");
        menu_tabpage_icon_combox.Name = "menu_tabpage_icon_combox";
        menu_confirm_dialog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_finshined_messbox_combox });
        menu_confirm_dialog.Image = global::DocumentTools.Properties.Resources.弹窗消息;
        menu_confirm_dialog.Name = "menu_confirm_dialog";
        resources.ApplyResources(menu_confirm_dialog, "menu_confirm_dialog");
        resources.ApplyResources(menu_finshined_messbox_combox, "menu_finshined_messbox_combox");
        menu_finshined_messbox_combox.Name = "menu_finshined_messbox_combox";
        menu_listview_height.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_listview_line_heigh_combox });
        menu_listview_height.Image = global::DocumentTools.Properties.Resources.字行距;
        menu_listview_height.Name = "menu_listview_height";
        resources.ApplyResources(menu_listview_height, "menu_listview_height");
        resources.ApplyResources(menu_listview_line_heigh_combox, "menu_listview_line_heigh_combox");
        menu_listview_line_heigh_combox.Name = "menu_listview_line_heigh_combox";
        menu_listview_gridline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { menu_listview_gridline_combox });
        menu_listview_gridline.Image = global::DocumentTools.Properties.Resources.icon_网格;
        menu_listview_gridline.Name = "menu_listview_gridline";
        resources.ApplyResources(menu_listview_gridline, "menu_listview_gridline");
    }
}
