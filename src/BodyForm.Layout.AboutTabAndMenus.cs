using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyForm));
            label120.Size = new System.Drawing.Size(83, 12);
            label120.TabIndex = 16;
            label120.Text = "首选DNS服务器";
            // 
            // label119
            // 
            label119.AutoSize = true;
            label119.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label119.Location = new System.Drawing.Point(4, 163);
            label119.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(53, 12);
            label119.TabIndex = 15;
            label119.Text = "默认网关";
            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label118.Location = new System.Drawing.Point(4, 132);
            label118.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(53, 12);
            label118.TabIndex = 14;
            label118.Text = "子网掩码";
            // 
            // label117
            // 
            label117.AutoSize = true;
            label117.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label117.Location = new System.Drawing.Point(4, 95);
            label117.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(53, 12);
            label117.TabIndex = 13;
            label117.Text = "IPV4地址";
            set_interface_name_list.FormattingEnabled = true;
            set_interface_name_list.Location = new System.Drawing.Point(61, 24);
            set_interface_name_list.Margin = new System.Windows.Forms.Padding(1);
            set_interface_name_list.Name = "set_interface_name_list";
            set_interface_name_list.Size = new System.Drawing.Size(259, 20);
            set_interface_name_list.TabIndex = 12;
            set_interface_name_list.SelectedIndexChanged += new EventHandler(set_interface_name_list_SelectedIndexChanged);
            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label116.Location = new System.Drawing.Point(4, 27);
            label116.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(53, 12);
            label116.TabIndex = 12;
            label116.Text = "选择网卡";
            // 
            // groupBox44
            // 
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
            groupBox44.Location = new System.Drawing.Point(7, 4);
            groupBox44.Margin = new System.Windows.Forms.Padding(1);
            groupBox44.Name = "groupBox44";
            groupBox44.Padding = new System.Windows.Forms.Padding(1);
            groupBox44.Size = new System.Drawing.Size(333, 311);
            groupBox44.TabIndex = 0;
            groupBox44.TabStop = false;
            groupBox44.Text = "网卡信息概览";
            // 
            // copy_network_info_ip_address
            // 
            copy_network_info_ip_address.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            copy_network_info_ip_address.Location = new System.Drawing.Point(269, 56);
            copy_network_info_ip_address.Margin = new System.Windows.Forms.Padding(1);
            copy_network_info_ip_address.Name = "copy_network_info_ip_address";
            copy_network_info_ip_address.Size = new System.Drawing.Size(60, 22);
            copy_network_info_ip_address.TabIndex = 20;
            copy_network_info_ip_address.Text = "复制";
            copy_network_info_ip_address.UseVisualStyleBackColor = true;
            copy_network_info_ip_address.Click += new EventHandler(copy_network_info_ip_address_Click);
            // 
            // copy_network_info_mac_address
            // 
            copy_network_info_mac_address.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            copy_network_info_mac_address.Location = new System.Drawing.Point(269, 209);
            copy_network_info_mac_address.Margin = new System.Windows.Forms.Padding(1);
            copy_network_info_mac_address.Name = "copy_network_info_mac_address";
            copy_network_info_mac_address.Size = new System.Drawing.Size(60, 22);
            copy_network_info_mac_address.TabIndex = 19;
            copy_network_info_mac_address.Text = "复制";
            copy_network_info_mac_address.UseVisualStyleBackColor = true;
            copy_network_info_mac_address.Click += new EventHandler(copy_network_info_mac_address_Click);
            // 
            // network_info_mac_address
            // 
            network_info_mac_address.FormattingEnabled = true;
            network_info_mac_address.Location = new System.Drawing.Point(91, 209);
            network_info_mac_address.Margin = new System.Windows.Forms.Padding(1);
            network_info_mac_address.Name = "network_info_mac_address";
            network_info_mac_address.Size = new System.Drawing.Size(175, 20);
            network_info_mac_address.TabIndex = 18;
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label122.Location = new System.Drawing.Point(4, 211);
            label122.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(77, 12);
            label122.TabIndex = 17;
            label122.Text = "网卡物理地址";
            // 
            // network_open_ncap
            // 
            network_open_ncap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            network_open_ncap.Location = new System.Drawing.Point(197, 267);
            network_open_ncap.Margin = new System.Windows.Forms.Padding(1);
            network_open_ncap.Name = "network_open_ncap";
            network_open_ncap.Size = new System.Drawing.Size(132, 33);
            network_open_ncap.TabIndex = 16;
            network_open_ncap.Text = "打开系统网卡设置";
            network_open_ncap.UseVisualStyleBackColor = true;
            network_open_ncap.Click += new EventHandler(network_open_ncap_Click);
            // 
            // update_network_info
            // 
            update_network_info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            update_network_info.Location = new System.Drawing.Point(97, 267);
            update_network_info.Margin = new System.Windows.Forms.Padding(1);
            update_network_info.Name = "update_network_info";
            update_network_info.Size = new System.Drawing.Size(95, 33);
            update_network_info.TabIndex = 15;
            update_network_info.Text = "刷新网卡信息";
            update_network_info.UseVisualStyleBackColor = true;
            update_network_info.Click += new EventHandler(update_network_info_Click);
            // 
            // network_info_show_normal
            // 
            network_info_show_normal.AutoSize = true;
            network_info_show_normal.Checked = true;
            network_info_show_normal.CheckState = System.Windows.Forms.CheckState.Checked;
            network_info_show_normal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            network_info_show_normal.Location = new System.Drawing.Point(7, 237);
            network_info_show_normal.Margin = new System.Windows.Forms.Padding(1);
            network_info_show_normal.Name = "network_info_show_normal";
            network_info_show_normal.Size = new System.Drawing.Size(276, 16);
            network_info_show_normal.TabIndex = 14;
            network_info_show_normal.Text = "只列出状态正常的网卡（已启用且连接的网卡）";
            network_info_show_normal.UseVisualStyleBackColor = true;
            network_info_show_normal.CheckedChanged += new EventHandler(network_info_show_normal_CheckedChanged);
            // 
            // Disable_NetworkCard
            // 
            Disable_NetworkCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Disable_NetworkCard.Location = new System.Drawing.Point(53, 267);
            Disable_NetworkCard.Margin = new System.Windows.Forms.Padding(1);
            Disable_NetworkCard.Name = "Disable_NetworkCard";
            Disable_NetworkCard.Size = new System.Drawing.Size(41, 33);
            Disable_NetworkCard.TabIndex = 13;
            Disable_NetworkCard.Text = "禁用网卡";
            Disable_NetworkCard.UseVisualStyleBackColor = true;
            Disable_NetworkCard.Click += new EventHandler(Disable_NetworkCard_Click);
            // 
            // Enable_NetworkCard
            // 
            Enable_NetworkCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Enable_NetworkCard.Location = new System.Drawing.Point(7, 267);
            Enable_NetworkCard.Margin = new System.Windows.Forms.Padding(1);
            Enable_NetworkCard.Name = "Enable_NetworkCard";
            Enable_NetworkCard.Size = new System.Drawing.Size(41, 33);
            Enable_NetworkCard.TabIndex = 12;
            Enable_NetworkCard.Text = "启用网卡";
            Enable_NetworkCard.UseVisualStyleBackColor = true;
            Enable_NetworkCard.Click += new EventHandler(Enable_NetworkCard_Click);
            // 
            // network_info_dns2
            // 
            network_info_dns2.FormattingEnabled = true;
            network_info_dns2.Location = new System.Drawing.Point(91, 181);
            network_info_dns2.Margin = new System.Windows.Forms.Padding(1);
            network_info_dns2.Name = "network_info_dns2";
            network_info_dns2.Size = new System.Drawing.Size(239, 20);
            network_info_dns2.TabIndex = 11;
            // 
            // network_info_dns1
            // 
            network_info_dns1.FormattingEnabled = true;
            network_info_dns1.Location = new System.Drawing.Point(91, 151);
            network_info_dns1.Margin = new System.Windows.Forms.Padding(1);
            network_info_dns1.Name = "network_info_dns1";
            network_info_dns1.Size = new System.Drawing.Size(239, 20);
            network_info_dns1.TabIndex = 10;
            // 
            // network_info_gateway
            // 
            network_info_gateway.FormattingEnabled = true;
            network_info_gateway.Location = new System.Drawing.Point(61, 119);
            network_info_gateway.Margin = new System.Windows.Forms.Padding(1);
            network_info_gateway.Name = "network_info_gateway";
            network_info_gateway.Size = new System.Drawing.Size(269, 20);
            network_info_gateway.TabIndex = 9;
            // 
            // network_info_mask
            // 
            network_info_mask.FormattingEnabled = true;
            network_info_mask.Location = new System.Drawing.Point(61, 87);
            network_info_mask.Margin = new System.Windows.Forms.Padding(1);
            network_info_mask.Name = "network_info_mask";
            network_info_mask.Size = new System.Drawing.Size(269, 20);
            network_info_mask.TabIndex = 8;
            // 
            // network_info_ipv4
            // 
            network_info_ipv4.FormattingEnabled = true;
            network_info_ipv4.Location = new System.Drawing.Point(61, 56);
            network_info_ipv4.Margin = new System.Windows.Forms.Padding(1);
            network_info_ipv4.Name = "network_info_ipv4";
            network_info_ipv4.Size = new System.Drawing.Size(205, 20);
            network_info_ipv4.TabIndex = 7;
            // 
            // network_info_card_list
            // 
            network_info_card_list.FormattingEnabled = true;
            network_info_card_list.Location = new System.Drawing.Point(61, 25);
            network_info_card_list.Margin = new System.Windows.Forms.Padding(1);
            network_info_card_list.Name = "network_info_card_list";
            network_info_card_list.Size = new System.Drawing.Size(269, 20);
            network_info_card_list.TabIndex = 6;
            network_info_card_list.SelectedIndexChanged += new EventHandler(network_info_card_list_SelectedIndexChanged);
            // 
            // label115
            // 
            label115.AutoSize = true;
            label115.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label115.Location = new System.Drawing.Point(4, 185);
            label115.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(83, 12);
            label115.TabIndex = 5;
            label115.Text = "备选DNS服务器";
            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label114.Location = new System.Drawing.Point(4, 153);
            label114.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(83, 12);
            label114.TabIndex = 4;
            label114.Text = "首选DNS服务器";
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label113.Location = new System.Drawing.Point(4, 121);
            label113.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(53, 12);
            label113.TabIndex = 3;
            label113.Text = "默认网关";
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label112.Location = new System.Drawing.Point(4, 91);
            label112.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(53, 12);
            label112.TabIndex = 2;
            label112.Text = "子网掩码";
            // 
            // label111
            // 
            label111.AutoSize = true;
            label111.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label111.Location = new System.Drawing.Point(4, 59);
            label111.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(53, 12);
            label111.TabIndex = 1;
            label111.Text = "IPV4地址";
            // 
            // label110
            // 
            label110.AutoSize = true;
            label110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label110.Location = new System.Drawing.Point(4, 28);
            label110.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(53, 12);
            label110.TabIndex = 0;
            label110.Text = "选择网卡";
            // 
            // TabPage_08
            // 
            TabPage_08.Controls.Add(pictureBox4);
            TabPage_08.Controls.Add(pictureBox3);
            TabPage_08.Controls.Add(pictureBox2);
            TabPage_08.Controls.Add(pictureBox9);
            TabPage_08.Controls.Add(groupBox4);
            TabPage_08.Controls.Add(groupBox3);
            TabPage_08.Location = new System.Drawing.Point(4, 76);
            TabPage_08.Margin = new System.Windows.Forms.Padding(1);
            TabPage_08.Name = "TabPage_08";
            TabPage_08.Size = new System.Drawing.Size(882, 659);
            TabPage_08.TabIndex = 7;
            TabPage_08.Text = "关于软件";
            TabPage_08.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            pictureBox4.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
            pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox4.Location = new System.Drawing.Point(5, 408);
            pictureBox4.Margin = new System.Windows.Forms.Padding(1);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(221, 209);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox4.TabIndex = 10;
            pictureBox4.TabStop = false;
            pictureBox4.Tag = "anchor_top_left_bottom";
            // 
            // pictureBox3
            // 
            pictureBox3.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
            pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox3.Location = new System.Drawing.Point(231, 408);
            pictureBox3.Margin = new System.Windows.Forms.Padding(1);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(221, 209);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 9;
            pictureBox3.TabStop = false;
            pictureBox3.Tag = "anchor_top_left_bottom";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
            pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox2.Location = new System.Drawing.Point(456, 408);
            pictureBox2.Margin = new System.Windows.Forms.Padding(1);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(221, 209);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 8;
            pictureBox2.TabStop = false;
            pictureBox2.Tag = "anchor_top_left_bottom";
            // 
            // pictureBox9
            // 
            pictureBox9.Image = global::DocumentTools.Properties.Resources._6f258af2c19c9c3cdb97517573506c11ce48ff98;
            pictureBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox9.Location = new System.Drawing.Point(681, 408);
            pictureBox9.Margin = new System.Windows.Forms.Padding(1);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(197, 209);
            pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox9.TabIndex = 7;
            pictureBox9.TabStop = false;
            pictureBox9.Tag = "anchor_full_fill";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(pictureBox6);
            groupBox4.Controls.Add(PlayCXKMusic);
            groupBox4.Controls.Add(pictureBox1);
            groupBox4.Controls.Add(linkLabel2);
            groupBox4.Controls.Add(label13);
            groupBox4.Controls.Add(label11);
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(label9);
            groupBox4.Location = new System.Drawing.Point(3, 127);
            groupBox4.Margin = new System.Windows.Forms.Padding(1);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(1);
            groupBox4.Size = new System.Drawing.Size(875, 277);
            groupBox4.TabIndex = 1;
            groupBox4.TabStop = false;
            groupBox4.Tag = "anchor_top_left_right";
            groupBox4.Text = "软件说明";
            // 
            // pictureBox6
            // 
            pictureBox6.Image = global::DocumentTools.Properties.Resources._78383f3dgy1hkcbcvjkxgj20rz0rztc2;
            pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox6.Location = new System.Drawing.Point(467, 87);
            pictureBox6.Margin = new System.Windows.Forms.Padding(1);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(136, 179);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox6.TabIndex = 0;
            pictureBox6.TabStop = false;
            pictureBox6.Tag = "anchor_right_top";
            // 
            // PlayCXKMusic
            // 
            PlayCXKMusic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            PlayCXKMusic.Location = new System.Drawing.Point(607, 45);
            PlayCXKMusic.Margin = new System.Windows.Forms.Padding(1);
            PlayCXKMusic.Name = "PlayCXKMusic";
            PlayCXKMusic.Size = new System.Drawing.Size(261, 37);
            PlayCXKMusic.TabIndex = 8;
            PlayCXKMusic.Tag = "anchor_right_top";
            PlayCXKMusic.Text = "点一下";
            PlayCXKMusic.UseVisualStyleBackColor = true;
            PlayCXKMusic.Click += new EventHandler(PlayCXKMusic_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox1.Location = new System.Drawing.Point(607, 87);
            pictureBox1.Margin = new System.Windows.Forms.Padding(1);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(261, 179);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 7;
            pictureBox1.TabStop = false;
            pictureBox1.Tag = "anchor_right_top";
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            linkLabel2.Location = new System.Drawing.Point(177, 133);
            linkLabel2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(185, 12);
            linkLabel2.TabIndex = 5;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "点击跳转更新地址[吾爱破解原帖]";
            linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel2_LinkClicked);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label13.Location = new System.Drawing.Point(0, 57);
            label13.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(131, 12);
            label13.TabIndex = 4;
            label13.Text = "· 完全离线，无需联网";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label11.Location = new System.Drawing.Point(0, 133);
            label11.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(167, 12);
            label11.TabIndex = 2;
            label11.Text = "· 完全免费，但禁止售卖盈利";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(0, 93);
            label10.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(167, 12);
            label10.TabIndex = 1;
            label10.Text = "· 不需要本机安装Office软件";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.Color.Tomato;
            label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label9.Location = new System.Drawing.Point(0, 23);
            label9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(497, 12);
            label9.TabIndex = 0;
            label9.Text = "· 支持的操作系统：Windows 7 、Windows10、Windows11或更高（附带.NetFrameWork 4.8）";
            label9.DoubleClick += new EventHandler(Label9_DoubleClick);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(DisableAdminBehavior);
            groupBox3.Controls.Add(pictureBox5);
            groupBox3.Controls.Add(DontateMe);
            groupBox3.Controls.Add(UseLibList);
            groupBox3.Controls.Add(DownloadFrameWorkLabel);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(label6);
            groupBox3.Location = new System.Drawing.Point(3, 1);
            groupBox3.Margin = new System.Windows.Forms.Padding(1);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(1);
            groupBox3.Size = new System.Drawing.Size(879, 121);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            groupBox3.Tag = "anchor_top_left_right";
            groupBox3.Text = "开发信息";
            // 
            // DisableAdminBehavior
            // 
            DisableAdminBehavior.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DisableAdminBehavior.Location = new System.Drawing.Point(711, 45);
            DisableAdminBehavior.Margin = new System.Windows.Forms.Padding(1);
            DisableAdminBehavior.Name = "DisableAdminBehavior";
            DisableAdminBehavior.Size = new System.Drawing.Size(165, 35);
            DisableAdminBehavior.TabIndex = 11;
            DisableAdminBehavior.Tag = "anchor_right_top";
            DisableAdminBehavior.Text = "禁用管理员批准模式";
            MainToolsTip.SetToolTip(DisableAdminBehavior, "本功能详细解释可查看原帖介绍");
            DisableAdminBehavior.UseVisualStyleBackColor = true;
            DisableAdminBehavior.Click += new EventHandler(DisableAdminBehavior_Click);
            // 
            // pictureBox5
            // 
            pictureBox5.Image = global::DocumentTools.Properties.Resources._78383f3dgy1hkcbcyxmgcj20f60f6goy;
            pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox5.Location = new System.Drawing.Point(591, 8);
            pictureBox5.Margin = new System.Windows.Forms.Padding(1);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(113, 108);
            pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox5.TabIndex = 1;
            pictureBox5.TabStop = false;
            pictureBox5.Tag = "anchor_right_top";
            // 
            // DontateMe
            // 
            DontateMe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DontateMe.Location = new System.Drawing.Point(711, 81);
            DontateMe.Margin = new System.Windows.Forms.Padding(1);
            DontateMe.Name = "DontateMe";
            DontateMe.Size = new System.Drawing.Size(165, 35);
            DontateMe.TabIndex = 10;
            DontateMe.Tag = "anchor_right_top";
            DontateMe.Text = "点我给作者捐助";
            DontateMe.UseVisualStyleBackColor = true;
            DontateMe.Click += new EventHandler(DontateMe_Click);
            // 
            // UseLibList
            // 
            UseLibList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UseLibList.Location = new System.Drawing.Point(711, 9);
            UseLibList.Margin = new System.Windows.Forms.Padding(1);
            UseLibList.Name = "UseLibList";
            UseLibList.Size = new System.Drawing.Size(165, 35);
            UseLibList.TabIndex = 9;
            UseLibList.Tag = "anchor_right_top";
            UseLibList.Text = "点击查看引用库列表";
            UseLibList.UseVisualStyleBackColor = true;
            UseLibList.Click += new EventHandler(UseLibList_Click);
            // 
            // DownloadFrameWorkLabel
            // 
            DownloadFrameWorkLabel.AutoSize = true;
            DownloadFrameWorkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DownloadFrameWorkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            DownloadFrameWorkLabel.Location = new System.Drawing.Point(175, 81);
            DownloadFrameWorkLabel.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            DownloadFrameWorkLabel.Name = "DownloadFrameWorkLabel";
            DownloadFrameWorkLabel.Size = new System.Drawing.Size(305, 12);
            DownloadFrameWorkLabel.TabIndex = 3;
            DownloadFrameWorkLabel.TabStop = true;
            DownloadFrameWorkLabel.Text = "点击下载.NetFrameWork 4.8 框架（建议Win7用户下载）";
            MainToolsTip.SetToolTip(DownloadFrameWorkLabel, "Windows7用户可能安装不成功，请查看原帖安装方法");
            DownloadFrameWorkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(DownloadFrameWorkLabel_LinkClicked);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(4, 81);
            label8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(167, 12);
            label8.TabIndex = 2;
            label8.Text = "开发框架：.NetFrameWork 4.8";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(4, 52);
            label7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(179, 12);
            label7.TabIndex = 1;
            label7.Text = "开发工具：Visual Studio社区版";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(4, 23);
            label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(77, 12);
            label6.TabIndex = 0;
            label6.Text = "开发语言：C#";
            // 
            // ListViewRightMenu
            // 
            ListViewRightMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            ListViewRightMenu.Items.AddRange(new ToolStripItem[] {
            列表操作ToolStripMenuItem,
            文件操作ToolStripMenuItem,
            获取PDF文件版本信息ToolStripMenuItem});
            ListViewRightMenu.Name = "contextMenuStrip1";
            ListViewRightMenu.Size = new System.Drawing.Size(157, 94);
            // 
            // 列表操作ToolStripMenuItem
            // 
            列表操作ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            删除本项ToolStripMenuItem,
            清空列表ToolStripMenuItem});
            列表操作ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("列表操作ToolStripMenuItem.Image");
            列表操作ToolStripMenuItem.Name = "列表操作ToolStripMenuItem";
            列表操作ToolStripMenuItem.Size = new System.Drawing.Size(156, 30);
            列表操作ToolStripMenuItem.Text = "列表操作";
            // 
            // 删除本项ToolStripMenuItem
            // 
            删除本项ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Remove;
            删除本项ToolStripMenuItem.Name = "删除本项ToolStripMenuItem";
            删除本项ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            删除本项ToolStripMenuItem.Text = "删除本项";
            删除本项ToolStripMenuItem.Click += new EventHandler(删除本项ToolStripMenuItem_Click);
            // 
            // 清空列表ToolStripMenuItem
            // 
            清空列表ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Clear;
            清空列表ToolStripMenuItem.Name = "清空列表ToolStripMenuItem";
            清空列表ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            清空列表ToolStripMenuItem.Text = "清空列表";
            清空列表ToolStripMenuItem.Click += new EventHandler(清空列表ToolStripMenuItem_Click);
            //
            // 文件操作ToolStripMenuItem
            //
            文件操作ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            打开源文件目录ToolStripMenuItem,
            打开源文件ToolStripMenuItem,
            打开转换后目录ToolStripMenuItem,
            打开转换后文件ToolStripMenuItem});
            文件操作ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("文件操作ToolStripMenuItem.Image"); 文件操作ToolStripMenuItem.Name = "文件操作ToolStripMenuItem"; 文件操作ToolStripMenuItem.Size = new System.Drawing.Size(156, 30);
            文件操作ToolStripMenuItem.Text = "文件操作";
            // 
            // 打开源文件目录ToolStripMenuItem
            // 
            打开源文件目录ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("打开源文件目录ToolStripMenuItem.Image");
            打开源文件目录ToolStripMenuItem.Name = "打开源文件目录ToolStripMenuItem";
            打开源文件目录ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            打开源文件目录ToolStripMenuItem.Text = "打开源文件目录";
            打开源文件目录ToolStripMenuItem.Click += new EventHandler(打开源文件目录ToolStripMenuItem_Click);
            // 
            // 打开源文件ToolStripMenuItem
            // 
            打开源文件ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("打开源文件ToolStripMenuItem.Image");
            打开源文件ToolStripMenuItem.Name = "打开源文件ToolStripMenuItem";
            打开源文件ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            打开源文件ToolStripMenuItem.Text = "打开源文件";
            打开源文件ToolStripMenuItem.Click += new EventHandler(打开源文件ToolStripMenuItem_Click);
            // 
            // 打开转换后目录ToolStripMenuItem
            // 
            打开转换后目录ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("打开转换后目录ToolStripMenuItem.Image");
            打开转换后目录ToolStripMenuItem.Name = "打开转换后目录ToolStripMenuItem";
            打开转换后目录ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            打开转换后目录ToolStripMenuItem.Text = "打开转换后目录";
            打开转换后目录ToolStripMenuItem.Click += new EventHandler(打开转换后目录ToolStripMenuItem_Click);
            // 
            // 打开转换后文件ToolStripMenuItem
            // 
            打开转换后文件ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("打开转换后文件ToolStripMenuItem.Image");
            打开转换后文件ToolStripMenuItem.Name = "打开转换后文件ToolStripMenuItem";
            打开转换后文件ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            打开转换后文件ToolStripMenuItem.Text = "打开转换后文件";
            打开转换后文件ToolStripMenuItem.Click += new EventHandler(打开转换后文件ToolStripMenuItem_Click);
            // 
            // 获取PDF文件版本信息ToolStripMenuItem
            // 
            获取PDF文件版本信息ToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("获取PDF文件版本信息ToolStripMenuItem.Image");
            获取PDF文件版本信息ToolStripMenuItem.Name = "获取PDF文件版本信息ToolStripMenuItem";
            获取PDF文件版本信息ToolStripMenuItem.Size = new System.Drawing.Size(156, 30);
            获取PDF文件版本信息ToolStripMenuItem.Text = "获取文件信息";
            获取PDF文件版本信息ToolStripMenuItem.Click += new EventHandler(获取PDF文件版本信息ToolStripMenuItem_Click);
            // 
            // MemoryTimer
            // 
            MemoryTimer.Enabled = true;
            MemoryTimer.Interval = 1000;
            MemoryTimer.Tick += new EventHandler(MemoryTimer_Tick);
            // 
            // TreeViewContentMenu
            // 
            TreeViewContentMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            TreeViewContentMenu.Items.AddRange(new ToolStripItem[] {
            展开折叠本节点全部ToolStripMenuItem,
            折叠本节点全部内容ToolStripMenuItem,
            展开折叠全部节点ToolStripMenuItem,
            折叠全部节点ToolStripMenuItem,
            打开文件ToolStripMenuItem});
            TreeViewContentMenu.Name = "TreeViewContentMenu";
            TreeViewContentMenu.Size = new System.Drawing.Size(185, 114);
            // 
            // 展开折叠本节点全部ToolStripMenuItem
            // 
            展开折叠本节点全部ToolStripMenuItem.Name = "展开折叠本节点全部ToolStripMenuItem";
            展开折叠本节点全部ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            展开折叠本节点全部ToolStripMenuItem.Text = "展开本节点全部内容";
            展开折叠本节点全部ToolStripMenuItem.Click += new EventHandler(展开折叠本节点全部ToolStripMenuItem_Click);
            // 
            // 折叠本节点全部内容ToolStripMenuItem
            // 
            折叠本节点全部内容ToolStripMenuItem.Name = "折叠本节点全部内容ToolStripMenuItem";
            折叠本节点全部内容ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            折叠本节点全部内容ToolStripMenuItem.Text = "折叠本节点全部内容";
            折叠本节点全部内容ToolStripMenuItem.Click += new EventHandler(折叠本节点全部内容ToolStripMenuItem_Click);
            // 
            // 展开折叠全部节点ToolStripMenuItem
            // 
            展开折叠全部节点ToolStripMenuItem.Name = "展开折叠全部节点ToolStripMenuItem";
            展开折叠全部节点ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            展开折叠全部节点ToolStripMenuItem.Text = "展开全部节点";
            展开折叠全部节点ToolStripMenuItem.Click += new EventHandler(展开折叠全部节点ToolStripMenuItem_Click);
            // 
            // 折叠全部节点ToolStripMenuItem
            // 
            折叠全部节点ToolStripMenuItem.Name = "折叠全部节点ToolStripMenuItem";
            折叠全部节点ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            折叠全部节点ToolStripMenuItem.Text = "折叠全部节点";
            折叠全部节点ToolStripMenuItem.Click += new EventHandler(折叠全部节点ToolStripMenuItem_Click);
            // 
            // 打开文件ToolStripMenuItem
            // 
            打开文件ToolStripMenuItem.Name = "打开文件ToolStripMenuItem";
            打开文件ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            打开文件ToolStripMenuItem.Text = "打开文件";
            打开文件ToolStripMenuItem.Click += new EventHandler(打开文件ToolStripMenuItem_Click);
            // 
            // MainFormError
            // 
            MainFormError.ContainerControl = this;
            // 
            // menuStrip1
            // 
            menuStrip1.AutoSize = false;
            menuStrip1.BackColor = System.Drawing.Color.Moccasin;
            menuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            menuStrip1.Items.AddRange(new ToolStripItem[] {
            liblist,
            软件设置ToolStripMenuItem,
            程序更新ToolStripMenuItem});
            menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            menuStrip1.Location = new System.Drawing.Point(0, 0); menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(0); menuStrip1.Size = new System.Drawing.Size(890, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // liblist
            // 
            liblist.DropDownItems.AddRange(new ToolStripItem[] {
            wORD功能ToolStripMenuItem,
            eXCEL功能ToolStripMenuItem,
            pPT功能ToolStripMenuItem,
            pDF功能ToolStripMenuItem,
            ePUB功能ToolStripMenuItem,
            hTML功能ToolStripMenuItem,
            拆分合并功能ToolStripMenuItem,
            压缩功能ToolStripMenuItem,
            图片功能ToolStripMenuItem,
            sYX功能ToolStripMenuItem,
            其他功能ToolStripMenuItem,
            系统工具ToolStripMenuItem,
            关于软件ToolStripMenuItem});
            liblist.Image = global::DocumentTools.Properties.Resources.功能;
            liblist.Name = "liblist";
            liblist.Size = new System.Drawing.Size(92, 24);
            liblist.Text = "功能分类";// 
            // wORD功能ToolStripMenuItem
            // 
            wORD功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            wORD转PDFToolStripMenuItem,
            wORD转EXCELToolStripMenuItem,
            wORDToolStripMenuItem,
            wORD内容批量替换ToolStripMenuItem});
            wORD功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            wORD功能ToolStripMenuItem.Name = "wORD功能ToolStripMenuItem";
            wORD功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            wORD功能ToolStripMenuItem.Text = "WORD功能";
            // 
            // wORD转PDFToolStripMenuItem
            // 
            wORD转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            wORD转PDFToolStripMenuItem.Name = "wORD转PDFToolStripMenuItem";
            wORD转PDFToolStripMenuItem.Size = new System.Drawing.Size(195, 30);
            wORD转PDFToolStripMenuItem.Text = "WORD转PDF";
            wORD转PDFToolStripMenuItem.Click += new EventHandler(wORD转PDFToolStripMenuItem_Click);
            // 
            // wORD转EXCELToolStripMenuItem
            // 
            wORD转EXCELToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
            wORD转EXCELToolStripMenuItem.Name = "wORD转EXCELToolStripMenuItem";
            wORD转EXCELToolStripMenuItem.Size = new System.Drawing.Size(195, 30);
            wORD转EXCELToolStripMenuItem.Text = "WORD转EXCEL";
            wORD转EXCELToolStripMenuItem.Click += new EventHandler(wORD转EXCELToolStripMenuItem_Click);
            // 
            // wORDToolStripMenuItem
            // 
            wORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Epub_Local_default;
            wORDToolStripMenuItem.Name = "wORDToolStripMenuItem";
            wORDToolStripMenuItem.Size = new System.Drawing.Size(195, 30);
            wORDToolStripMenuItem.Text = "WORD转EPUB";
            wORDToolStripMenuItem.Click += new EventHandler(wORDToolStripMenuItem_Click);
            // 
            // wORD内容批量替换ToolStripMenuItem
            // 
            wORD内容批量替换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.查找替换_replace_线;
            wORD内容批量替换ToolStripMenuItem.Name = "wORD内容批量替换ToolStripMenuItem";
            wORD内容批量替换ToolStripMenuItem.Size = new System.Drawing.Size(195, 30);
            wORD内容批量替换ToolStripMenuItem.Text = "WORD内容批量替换";
            wORD内容批量替换ToolStripMenuItem.Click += new EventHandler(wORD内容批量替换ToolStripMenuItem_Click);
            // 
            // eXCEL功能ToolStripMenuItem
            // 
            eXCEL功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            eXCEL转PDFToolStripMenuItem,
            eXCEL转WORDToolStripMenuItem,
            eXCEL内容批量替换ToolStripMenuItem});
            eXCEL功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
            eXCEL功能ToolStripMenuItem.Name = "eXCEL功能ToolStripMenuItem";
            eXCEL功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            eXCEL功能ToolStripMenuItem.Text = "EXCEL功能";
            // 
            // eXCEL转PDFToolStripMenuItem
            // 
            eXCEL转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            eXCEL转PDFToolStripMenuItem.Name = "eXCEL转PDFToolStripMenuItem";
            eXCEL转PDFToolStripMenuItem.Size = new System.Drawing.Size(192, 30);
            eXCEL转PDFToolStripMenuItem.Text = "EXCEL转PDF";
            eXCEL转PDFToolStripMenuItem.Click += new EventHandler(eXCEL转PDFToolStripMenuItem_Click);
            // 
            // eXCEL转WORDToolStripMenuItem
            // 
            eXCEL转WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            eXCEL转WORDToolStripMenuItem.Name = "eXCEL转WORDToolStripMenuItem";
            eXCEL转WORDToolStripMenuItem.Size = new System.Drawing.Size(192, 30);
            eXCEL转WORDToolStripMenuItem.Text = "EXCEL转WORD";
            eXCEL转WORDToolStripMenuItem.Click += new EventHandler(eXCEL转WORDToolStripMenuItem_Click);
            // 
            // eXCEL内容批量替换ToolStripMenuItem
            // 
            eXCEL内容批量替换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.查找替换_replace_线;
            eXCEL内容批量替换ToolStripMenuItem.Name = "eXCEL内容批量替换ToolStripMenuItem";
            eXCEL内容批量替换ToolStripMenuItem.Size = new System.Drawing.Size(192, 30);
            eXCEL内容批量替换ToolStripMenuItem.Text = "EXCEL内容批量替换";
            eXCEL内容批量替换ToolStripMenuItem.Click += new EventHandler(eXCEL内容批量替换ToolStripMenuItem_Click);
            // 
            // pPT功能ToolStripMenuItem
            // 
            pPT功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            pPT转PDFToolStripMenuItem});
            pPT功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
            pPT功能ToolStripMenuItem.Name = "pPT功能ToolStripMenuItem";
            pPT功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            pPT功能ToolStripMenuItem.Text = "PPT功能";
            // 
            // pPT转PDFToolStripMenuItem
            // 
            pPT转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            pPT转PDFToolStripMenuItem.Name = "pPT转PDFToolStripMenuItem";
            pPT转PDFToolStripMenuItem.Size = new System.Drawing.Size(139, 30);
            pPT转PDFToolStripMenuItem.Text = "PPT转PDF";
            pPT转PDFToolStripMenuItem.Click += new EventHandler(pPT转PDFToolStripMenuItem_Click);
            // 
            // pDF功能ToolStripMenuItem
            // 
            pDF功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            pDF转EXCELToolStripMenuItem,
            pDFToolStripMenuItem,
            pDF转PPTToolStripMenuItem,
            添加PDF水印ToolStripMenuItem,
            移除PDF水印ToolStripMenuItem,
            pDF版本转换ToolStripMenuItem});
            pDF功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            pDF功能ToolStripMenuItem.Name = "pDF功能ToolStripMenuItem";
            pDF功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            pDF功能ToolStripMenuItem.Text = "PDF功能";
            // 
            // pDF转EXCELToolStripMenuItem
            // 
            pDF转EXCELToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            pDF转EXCELToolStripMenuItem.Name = "pDF转EXCELToolStripMenuItem";
            pDF转EXCELToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            pDF转EXCELToolStripMenuItem.Text = "PDF转WORD";
            pDF转EXCELToolStripMenuItem.Click += new EventHandler(pDF转EXCELToolStripMenuItem_Click);
            // 
            // pDFToolStripMenuItem
            // 
            pDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
            pDFToolStripMenuItem.Name = "pDFToolStripMenuItem";
            pDFToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            pDFToolStripMenuItem.Text = "PDF转EXCEL";
            pDFToolStripMenuItem.Click += new EventHandler(pDFToolStripMenuItem_Click);
            // 
            // pDF转PPTToolStripMenuItem
            // 
            pDF转PPTToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
            pDF转PPTToolStripMenuItem.Name = "pDF转PPTToolStripMenuItem";
            pDF转PPTToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            pDF转PPTToolStripMenuItem.Text = "PDF转PPT";
            pDF转PPTToolStripMenuItem.Click += new EventHandler(pDF转PPTToolStripMenuItem_Click);
            // 
            // 添加PDF水印ToolStripMenuItem
            // 
            添加PDF水印ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.水印;
            添加PDF水印ToolStripMenuItem.Name = "添加PDF水印ToolStripMenuItem";
            添加PDF水印ToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            添加PDF水印ToolStripMenuItem.Text = "添加PDF水印";
            添加PDF水印ToolStripMenuItem.Click += new EventHandler(添加PDF水印ToolStripMenuItem_Click);
            // 
            // 移除PDF水印ToolStripMenuItem
            // 
            移除PDF水印ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.去水印;
            移除PDF水印ToolStripMenuItem.Name = "移除PDF水印ToolStripMenuItem";
            移除PDF水印ToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            移除PDF水印ToolStripMenuItem.Text = "移除PDF水印";
            移除PDF水印ToolStripMenuItem.Click += new EventHandler(移除PDF水印ToolStripMenuItem_Click);
            // 
            // pDF版本转换ToolStripMenuItem
            // 
            pDF版本转换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            pDF版本转换ToolStripMenuItem.Name = "pDF版本转换ToolStripMenuItem";
            pDF版本转换ToolStripMenuItem.Size = new System.Drawing.Size(157, 30);
            pDF版本转换ToolStripMenuItem.Text = "PDF版本转换";
            pDF版本转换ToolStripMenuItem.Click += new EventHandler(pDF版本转换ToolStripMenuItem_Click);
            // 
            // ePUB功能ToolStripMenuItem
            // 
            ePUB功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            ePUB转WORDToolStripMenuItem,
            ePUB转PDFToolStripMenuItem});
            ePUB功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Epub_Local_default;
            ePUB功能ToolStripMenuItem.Name = "ePUB功能ToolStripMenuItem";
            ePUB功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            ePUB功能ToolStripMenuItem.Text = "EPUB功能";
            // 
            // ePUB转WORDToolStripMenuItem
            // 
            ePUB转WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            ePUB转WORDToolStripMenuItem.Name = "ePUB转WORDToolStripMenuItem";
            ePUB转WORDToolStripMenuItem.Size = new System.Drawing.Size(166, 30);
            ePUB转WORDToolStripMenuItem.Text = "EPUB转WORD";
            ePUB转WORDToolStripMenuItem.Click += new EventHandler(ePUB转WORDToolStripMenuItem_Click);
            // 
            // ePUB转PDFToolStripMenuItem
            // 
            ePUB转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            ePUB转PDFToolStripMenuItem.Name = "ePUB转PDFToolStripMenuItem";
            ePUB转PDFToolStripMenuItem.Size = new System.Drawing.Size(166, 30);
            ePUB转PDFToolStripMenuItem.Text = "EPUB转PDF";
            ePUB转PDFToolStripMenuItem.Click += new EventHandler(ePUB转PDFToolStripMenuItem_Click);
            // 
            // hTML功能ToolStripMenuItem
            // 
            hTML功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            hTML转PDFToolStripMenuItem});
            hTML功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.html;
            hTML功能ToolStripMenuItem.Name = "hTML功能ToolStripMenuItem";
            hTML功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            hTML功能ToolStripMenuItem.Text = "HTML功能";
            // 
            // hTML转PDFToolStripMenuItem
            // 
            hTML转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            hTML转PDFToolStripMenuItem.Name = "hTML转PDFToolStripMenuItem";
            hTML转PDFToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            hTML转PDFToolStripMenuItem.Text = "HTML转PDF";
            hTML转PDFToolStripMenuItem.Click += new EventHandler(hTML转PDFToolStripMenuItem_Click);
            // 
            // 拆分合并功能ToolStripMenuItem
            // 
            拆分合并功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            拆分WORDToolStripMenuItem,
            拆分PDFToolStripMenuItem,
            合并WORDToolStripMenuItem,
            合并PDFToolStripMenuItem,
            拆分PPTToolStripMenuItem});
            拆分合并功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.拆分;
            拆分合并功能ToolStripMenuItem.Name = "拆分合并功能ToolStripMenuItem";
            拆分合并功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            拆分合并功能ToolStripMenuItem.Text = "拆分/合并功能";
            // 
            // 拆分WORDToolStripMenuItem
            // 
            拆分WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            拆分WORDToolStripMenuItem.Name = "拆分WORDToolStripMenuItem";
            拆分WORDToolStripMenuItem.Size = new System.Drawing.Size(147, 30);
            拆分WORDToolStripMenuItem.Text = "拆分WORD";
            拆分WORDToolStripMenuItem.Click += new EventHandler(拆分WORDToolStripMenuItem_Click);
            // 
            // 拆分PDFToolStripMenuItem
            // 
            拆分PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            拆分PDFToolStripMenuItem.Name = "拆分PDFToolStripMenuItem";
            拆分PDFToolStripMenuItem.Size = new System.Drawing.Size(147, 30);
            拆分PDFToolStripMenuItem.Text = "拆分PDF";
            拆分PDFToolStripMenuItem.Click += new EventHandler(拆分PDFToolStripMenuItem_Click);
            // 
            // 合并WORDToolStripMenuItem
            // 
            合并WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            合并WORDToolStripMenuItem.Name = "合并WORDToolStripMenuItem";
            合并WORDToolStripMenuItem.Size = new System.Drawing.Size(147, 30);
            合并WORDToolStripMenuItem.Text = "合并WORD";
            合并WORDToolStripMenuItem.Click += new EventHandler(合并WORDToolStripMenuItem_Click);
            // 
            // 合并PDFToolStripMenuItem
            // 
            合并PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            合并PDFToolStripMenuItem.Name = "合并PDFToolStripMenuItem";
            合并PDFToolStripMenuItem.Size = new System.Drawing.Size(147, 30);
            合并PDFToolStripMenuItem.Text = "合并PDF";
            合并PDFToolStripMenuItem.Click += new EventHandler(合并PDFToolStripMenuItem_Click);
            // 
            // 拆分PPTToolStripMenuItem
            // 
            拆分PPTToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
            拆分PPTToolStripMenuItem.Name = "拆分PPTToolStripMenuItem";
            拆分PPTToolStripMenuItem.Size = new System.Drawing.Size(147, 30);
            拆分PPTToolStripMenuItem.Text = "拆分PPT";
            拆分PPTToolStripMenuItem.Click += new EventHandler(拆分PPTToolStripMenuItem_Click);
            // 
            // 压缩功能ToolStripMenuItem
            // 
            压缩功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            压缩PDFToolStripMenuItem,
            压缩图片ToolStripMenuItem});
            压缩功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.压缩;
            压缩功能ToolStripMenuItem.Name = "压缩功能ToolStripMenuItem";
            压缩功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            压缩功能ToolStripMenuItem.Text = "压缩功能";
            // 
            // 压缩PDFToolStripMenuItem
            // 
            压缩PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            压缩PDFToolStripMenuItem.Name = "压缩PDFToolStripMenuItem";
            压缩PDFToolStripMenuItem.Size = new System.Drawing.Size(132, 30);
            压缩PDFToolStripMenuItem.Text = "压缩PDF";
            压缩PDFToolStripMenuItem.Click += new EventHandler(压缩PDFToolStripMenuItem_Click);
            // 
            // 压缩图片ToolStripMenuItem
            // 
            压缩图片ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            压缩图片ToolStripMenuItem.Name = "压缩图片ToolStripMenuItem";
            压缩图片ToolStripMenuItem.Size = new System.Drawing.Size(132, 30);
            压缩图片ToolStripMenuItem.Text = "压缩图片";
            压缩图片ToolStripMenuItem.Click += new EventHandler(压缩图片ToolStripMenuItem_Click);
            // 
            // 图片功能ToolStripMenuItem
            // 
            图片功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            wORDEXCELPDF转图片ToolStripMenuItem,
            图片转PDFToolStripMenuItem,
            wEBP图片格式转换ToolStripMenuItem});
            图片功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            图片功能ToolStripMenuItem.Name = "图片功能ToolStripMenuItem";
            图片功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            图片功能ToolStripMenuItem.Text = "图片功能";
            // 
            // wORDEXCELPDF转图片ToolStripMenuItem
            // 
            wORDEXCELPDF转图片ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            wORDEXCELPDF转图片ToolStripMenuItem.Name = "wORDEXCELPDF转图片ToolStripMenuItem";
            wORDEXCELPDF转图片ToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
            wORDEXCELPDF转图片ToolStripMenuItem.Text = "WORD/PDF/EXCEL转图片";
            wORDEXCELPDF转图片ToolStripMenuItem.Click += new EventHandler(wORDEXCELPDF转图片ToolStripMenuItem_Click);
            // 
            // 图片转PDFToolStripMenuItem
            // 
            图片转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            图片转PDFToolStripMenuItem.Name = "图片转PDFToolStripMenuItem";
            图片转PDFToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
            图片转PDFToolStripMenuItem.Text = "图片转PDF";
            图片转PDFToolStripMenuItem.Click += new EventHandler(图片转PDFToolStripMenuItem_Click);
            // 
            // wEBP图片格式转换ToolStripMenuItem
            // 
            wEBP图片格式转换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            wEBP图片格式转换ToolStripMenuItem.Name = "wEBP图片格式转换ToolStripMenuItem";
            wEBP图片格式转换ToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
            wEBP图片格式转换ToolStripMenuItem.Text = "WEBP图片格式转换";
            wEBP图片格式转换ToolStripMenuItem.Click += new EventHandler(wEBP图片格式转换ToolStripMenuItem_Click);
            // 
            // sYX功能ToolStripMenuItem
            // 
            sYX功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            姓名横转竖列ToolStripMenuItem,
            特殊二维码校验ToolStripMenuItem,
            twain扫描仪调试ToolStripMenuItem,
            mSS3模板修改ToolStripMenuItem,
           简易二维码生成ToolStripMenuItem,
            随机身份证号码生成ToolStripMenuItem,
            文件副本生成ToolStripMenuItem,
            网卡设置ToolStripMenuItem,
            选举报告单样式生成ToolStripMenuItem,
            单人表生成ToolStripMenuItem,
            考评报表修改ToolStripMenuItem});
            sYX功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.云;
            sYX功能ToolStripMenuItem.Name = "sYX功能ToolStripMenuItem";
            sYX功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            sYX功能ToolStripMenuItem.Text = "特殊功能";
            // 
            // 姓名横转竖列ToolStripMenuItem
            // 
            姓名横转竖列ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.姓名;
            姓名横转竖列ToolStripMenuItem.Name = "姓名横转竖列ToolStripMenuItem";
            姓名横转竖列ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            姓名横转竖列ToolStripMenuItem.Text = "姓名横转竖列";
            姓名横转竖列ToolStripMenuItem.Click += new EventHandler(姓名横转竖列ToolStripMenuItem_Click);
            // 
            // 特殊二维码校验ToolStripMenuItem
            // 
            特殊二维码校验ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.二维码;
            特殊二维码校验ToolStripMenuItem.Name = "特殊二维码校验ToolStripMenuItem";
            特殊二维码校验ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            特殊二维码校验ToolStripMenuItem.Text = "特殊二维码校验";
            特殊二维码校验ToolStripMenuItem.Click += new EventHandler(特殊二维码校验ToolStripMenuItem_Click);
            // 
            // twain扫描仪调试ToolStripMenuItem
            // 
            twain扫描仪调试ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.扫描仪;
            twain扫描仪调试ToolStripMenuItem.Name = "twain扫描仪调试ToolStripMenuItem";
            twain扫描仪调试ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            twain扫描仪调试ToolStripMenuItem.Text = "Twain扫描仪调试";
            twain扫描仪调试ToolStripMenuItem.Click += new EventHandler(twain扫描仪调试ToolStripMenuItem_Click);
            // 
            // mSS3模板修改ToolStripMenuItem
            // 
            mSS3模板修改ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.access;
            mSS3模板修改ToolStripMenuItem.Name = "mSS3模板修改ToolStripMenuItem";
            mSS3模板修改ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            mSS3模板修改ToolStripMenuItem.Text = "MSS3模板修改";
            mSS3模板修改ToolStripMenuItem.Click += new EventHandler(mSS3模板修改ToolStripMenuItem_Click);
            // 
            // 简易二维码生成ToolStripMenuItem
            // 
            简易二维码生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.二维码__1_;
            简易二维码生成ToolStripMenuItem.Name = "简易二维码生成ToolStripMenuItem";
            简易二维码生成ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            简易二维码生成ToolStripMenuItem.Text = "简易二维码生成";
            简易二维码生成ToolStripMenuItem.Click += new EventHandler(简易二维码生成ToolStripMenuItem_Click);
            // 
            // 随机身份证号码生成ToolStripMenuItem
            // 
            随机身份证号码生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.身份证;
            随机身份证号码生成ToolStripMenuItem.Name = "随机身份证号码生成ToolStripMenuItem";
            随机身份证号码生成ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            随机身份证号码生成ToolStripMenuItem.Text = "身份证号码校验";
            随机身份证号码生成ToolStripMenuItem.Click += new EventHandler(随机身份证号码生成ToolStripMenuItem_Click);
            // 
            // 文件副本生成ToolStripMenuItem
            // 
            文件副本生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.文件;
            文件副本生成ToolStripMenuItem.Name = "文件副本生成ToolStripMenuItem";
            文件副本生成ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            文件副本生成ToolStripMenuItem.Text = "文件副本生成";
            文件副本生成ToolStripMenuItem.Click += new EventHandler(文件副本生成ToolStripMenuItem_Click);
            // 
            // 网卡设置ToolStripMenuItem
            // 
            网卡设置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.接口数据;
            网卡设置ToolStripMenuItem.Name = "网卡设置ToolStripMenuItem";
            网卡设置ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            网卡设置ToolStripMenuItem.Text = "网卡设置";
            网卡设置ToolStripMenuItem.Click += new EventHandler(网卡设置ToolStripMenuItem_Click);
            // 
            // 选举报告单样式生成ToolStripMenuItem
            // 
            选举报告单样式生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.报告单;
            选举报告单样式生成ToolStripMenuItem.Name = "选举报告单样式生成ToolStripMenuItem";
            选举报告单样式生成ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            选举报告单样式生成ToolStripMenuItem.Text = "选举结果报告单样式生成";
            选举报告单样式生成ToolStripMenuItem.Click += new EventHandler(选举报告单样式生成ToolStripMenuItem_Click);
            // 
            // 单人表生成ToolStripMenuItem
            // 
            单人表生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            单人表生成ToolStripMenuItem.Name = "单人表生成ToolStripMenuItem";
            单人表生成ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            单人表生成ToolStripMenuItem.Text = "单人表生成";
            单人表生成ToolStripMenuItem.Click += new EventHandler(单人表生成ToolStripMenuItem_Click);
            // 
            // 考评报表修改ToolStripMenuItem
            // 
            考评报表修改ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.文件;
            考评报表修改ToolStripMenuItem.Name = "考评报表修改ToolStripMenuItem";
            考评报表修改ToolStripMenuItem.Size = new System.Drawing.Size(216, 30);
            考评报表修改ToolStripMenuItem.Text = "考评报表修改";
            考评报表修改ToolStripMenuItem.Click += new EventHandler(考评报表修改ToolStripMenuItem_Click);
            // 
            // 其他功能ToolStripMenuItem
            // 
            其他功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.其他单据;
            其他功能ToolStripMenuItem.Name = "其他功能ToolStripMenuItem";
            其他功能ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            其他功能ToolStripMenuItem.Text = "其他功能";
            其他功能ToolStripMenuItem.Click += new EventHandler(其他功能ToolStripMenuItem_Click);
            // 
            // 系统工具ToolStripMenuItem
            // 
            系统工具ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.系统;
            系统工具ToolStripMenuItem.Name = "系统工具ToolStripMenuItem";
            系统工具ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            系统工具ToolStripMenuItem.Text = "系统工具";
            系统工具ToolStripMenuItem.Click += new EventHandler(系统工具ToolStripMenuItem_Click);
            // 
            // 关于软件ToolStripMenuItem
            // 
            关于软件ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.关于;
            关于软件ToolStripMenuItem.Name = "关于软件ToolStripMenuItem";
            关于软件ToolStripMenuItem.Size = new System.Drawing.Size(161, 30);
            关于软件ToolStripMenuItem.Text = "关于软件";
            关于软件ToolStripMenuItem.Click += new EventHandler(关于软件ToolStripMenuItem_Click);
            // 
            // 软件设置ToolStripMenuItem
            // 
            软件设置ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            menu_start_page_index,
            menu_tabpage_heighlight,
            menu_tabpage_icon,
            menu_confirm_dialog,
            menu_listview_height,
            menu_listview_gridline,
            toolStripMenuItem1,
            vFSOFT数据包路径配置ToolStripMenuItem,
            界面大小设置ToolStripMenuItem,
            控件锚点模式ToolStripMenuItem,
            查看标签索引对照表ToolStripMenuItem,
            初始化配置文件ToolStripMenuItem,
            保存设置并重启软件ToolStripMenuItem});
            软件设置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.系统;
            软件设置ToolStripMenuItem.Name = "软件设置ToolStripMenuItem";
            软件设置ToolStripMenuItem.Size = new System.Drawing.Size(92, 24);
            软件设置ToolStripMenuItem.Text = "软件设置";
            // 
            // menu_start_page_index
            // 
            menu_start_page_index.DropDownItems.AddRange(new ToolStripItem[] {
            menu_start_page_index_combox});
            menu_start_page_index.Image = global::DocumentTools.Properties.Resources.初始化;
            menu_start_page_index.Name = "menu_start_page_index";
            menu_start_page_index.Size = new System.Drawing.Size(212, 30);
            menu_start_page_index.Text = "初始页面索引设置";
            // 
            // menu_start_page_index_combox
            // 
            menu_start_page_index_combox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            menu_start_page_index_combox.Name = "menu_start_page_index_combox";
            menu_start_page_index_combox.Size = new System.Drawing.Size(121, 25);
            // 
            // menu_tabpage_heighlight
            // 
            menu_tabpage_heighlight.DropDownItems.AddRange(new ToolStripItem[] {
            menu_tabpage_heigh_light_combox});
            menu_tabpage_heighlight.Image = global::DocumentTools.Properties.Resources.红旗_高亮;
            menu_tabpage_heighlight.Name = "menu_tabpage_heighlight";
            menu_tabpage_heighlight.Size = new System.Drawing.Size(212, 30);
            menu_tabpage_heighlight.Text = "高亮标签卡";
            // 
            // menu_tabpage_heigh_light_combox
            // 
            menu_tabpage_heigh_light_combox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            menu_tabpage_heigh_light_combox.Name = "menu_tabpage_heigh_light_combox";
            menu_tabpage_heigh_light_combox.Size = new System.Drawing.Size(121, 25);
            // 
            // menu_tabpage_icon
            // 
            menu_tabpage_icon.DropDownItems.AddRange(new ToolStripItem[] {
            menu_tabpage_icon_combox});
            menu_tabpage_icon.Image = global::DocumentTools.Properties.Resources.标签;
        }
    }
}
