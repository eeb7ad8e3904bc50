#pragma warning disable 109
using Sybase.PowerBuilder;
[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] {
"AppName", 
"taltania", typeof(PBString)})]
[Sybase.PowerBuilder.PBGroupAttribute("taltania", PBGroupType.Application, @"d:\taltania\taltania.pbl", null)]
public partial class c__taltania : Sybase.PowerBuilder.PBApplication
{
	
	// Each field here is named as its type without the c__ prefix, and that pairing holds for
	// every unattributed field down to u_cst_tabstripclose. These are ordinary public references
	// with no binding attribute, unlike the global block further down.
	public c__m_detail_type m_detail_type;
	
	public c__m_mainmenu m_mainmenu;
	
	public c__m_pic_type m_pic_type;
	
	public c__m_showhelp m_showhelp;
	
	public c__m_edit_type m_edit_type;
	
	public c__w_main w_main;
	
	public c__u_cst_test1 u_cst_test1;
	
	public c__w_welcome w_welcome;
	
	public c__w_message w_message;
	
	public c__soapexception soapexception;
	
	public c__soapconnection soapconnection;
	
	// m_mainmenu_en, w_main_en and w_welcome_en, like w_open_en and w_login_en further down, are
	// types separate from their unsuffixed counterparts. An edit to one object leaves its
	// counterpart unchanged, so a change meant for both has to be made twice.
	public c__m_mainmenu_en m_mainmenu_en;
	
	public c__w_main_en w_main_en;
	
	public c__w_welcome_en w_welcome_en;
	
	// Each PBVariableAttribute ties a field to the PowerBuilder global of the same Name in library
	// taltania. The Name must stay equal to the identifier used in script, or that global is no
	// longer resolved to this field.
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "sqlca", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "sqlca")]
	public Sybase.PowerBuilder.PBTransaction sqlca;
	
	// sqlda is the DynamicDescriptionArea and sqlsa the DynamicStagingArea that PowerBuilder
	// dynamic SQL uses to describe and prepare statements built at run time. With sqlca, error and
	// message they form the standard set of PowerBuilder globals.
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "sqlda", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "sqlda")]
	public Sybase.PowerBuilder.PBDynamicDescriptionArea sqlda;
	
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "sqlsa", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "sqlsa")]
	public Sybase.PowerBuilder.PBDynamicStagingArea sqlsa;
	
	// PBError is the object the runtime fills with the number, text and location of a system
	// error, so script that reads it sees the most recent error.
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "error", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "error")]
	public Sybase.PowerBuilder.PBError error;
	
	// PBMessage is the object through which parameters travel between windows, as with
	// OpenWithParm and CloseWithReturn. It also carries the current event's message data, so a
	// value placed in it can be replaced by the next call that sets it.
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "message", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "message")]
	public Sybase.PowerBuilder.PBMessage message;
	
	// Global of the same type as the u_win32api field further down. The two are separate
	// references, so assigning one leaves the other as it was, and script that uses the name
	// gu_win32 reaches only this one.
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "gu_win32", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "gu_win32")]
	public c__u_win32api gu_win32;
	
	// sqlma, sqllocal and sqlcentury are PBTransaction globals alongside sqlca. Each is a separate
	// transaction object with its own connection properties. Embedded SQL runs against the one its
	// USING clause names, and against sqlca when none is named, so a statement left without USING
	// never reaches these three.
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "sqlma", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "sqlma")]
	public Sybase.PowerBuilder.PBTransaction sqlma;
	
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "sqllocal", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "sqllocal")]
	public Sybase.PowerBuilder.PBTransaction sqllocal;
	
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "sqlcentury", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "sqlcentury")]
	public Sybase.PowerBuilder.PBTransaction sqlcentury;
	
	// gdw_now and gdwa_now are globals typed like the d_dw_report and d_dw_ancestor fields below.
	// Holding an object in them lets any script reach it by these names without passing it along.
	// They are references distinct from those two fields.
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "gdw_now", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "gdw_now")]
	public c__d_dw_report gdw_now;
	
	[Sybase.PowerBuilder.PBVariableAttribute(VariableType = Sybase.PowerBuilder.VariableTypeKind.Global, Name = "gdwa_now", Path = null, LibraryOrSd = "taltania", Attribute = null, DataType = null, ObjectName = "gdwa_now")]
	public c__d_dw_ancestor gdwa_now;
	
	// This field is of the class's own type and is named after the application. Like the fields
	// around it, it has no PBVariableAttribute, so it is not one of the bound globals.
	public c__taltania taltania;
	
	public c__w_condition w_condition;
	
	public c__w_mdiclientarea w_mdiclientarea;
	
	public c__w_calendar w_calendar;
	
	public c__w_font_change w_font_change;
	
	public c__w_calculate w_calculate;
	
	public c__w_get_color w_get_color;
	
	public c__w_getfilename w_getfilename;
	
	public c__w_graph_change w_graph_change;
	
	public c__w_condition2 w_condition2;
	
	public c__w_print_prompt w_print_prompt;
	
	public c__w_rsort w_rsort;
	
	public c__w_colset w_colset;
	
	public c__w_pleasewait w_pleasewait;
	
	public c__uo_superbutton uo_superbutton;
	
	public c__w_compute_create w_compute_create;
	
	public c__w_column_create w_column_create;
	
	public c__w_compute_sum w_compute_sum;
	
	public c__w_pay_wuhan w_pay_wuhan;
	
	public c__w_pay_oem w_pay_oem;
	
	// uo_superbutton_bak, like w_sale_bak further down, is a type distinct from uo_superbutton, so
	// a change to one does not reach the other.
	public c__uo_superbutton_bak uo_superbutton_bak;
	
	public c__w_howtopay w_howtopay;
	
	public c__u_search u_search;
	
	public c__u_gethostip u_gethostip;
	
	public c__u_ncs_conv u_ncs_conv;
	
	public c__u_color_selection u_color_selection;
	
	public c__u_cpp_getfontinf u_cpp_getfontinf;
	
	public c__u_date_edit u_date_edit;
	
	public c__u_date_start u_date_start;
	
	public c__u_external_func u_external_func;
	
	public c__u_cst_basew u_cst_basew;
	
	public c__u_cst_intenetrst u_cst_intenetrst;
	
	public c__d_dw_print d_dw_print;
	
	public c__d_dw_report d_dw_report;
	
	public c__d_dw_ancestor d_dw_ancestor;
	
	public c__uo_gradientfillbutton uo_gradientfillbutton;
	
	public c__uo_actskin426 uo_actskin426;
	
	public c__u_yymm_edit u_yymm_edit;
	
	// Same type as the global gu_win32 above. This field is a second, independent reference, and a
	// value stored in gu_win32 does not show up here.
	public c__u_win32api u_win32api;
	
	public c__u_stylegraph_bar u_stylegraph_bar;
	
	public c__u_style_bar u_style_bar;
	
	public c__w_splash w_splash;
	
	public c__w_ver w_ver;
	
	public c__w_yearmonth w_yearmonth;
	
	public c__w_sort w_sort;
	
	public c__w_saveas w_saveas;
	
	public c__w_passwordchage w_passwordchage;
	
	public c__w_time w_time;
	
	public c__w_idle w_idle;
	
	public c__w_system_set w_system_set;
	
	public c__w_print w_print;
	
	public c__w_set_height w_set_height;
	
	public c__w_update_database w_update_database;
	
	public c__w_old_database w_old_database;
	
	public c__w_showpic w_showpic;
	
	public c__w_oprint w_oprint;
	
	public c__w_mcustomerprice w_mcustomerprice;
	
	public c__w_searchset w_searchset;
	
	public c__w_remote_open w_remote_open;
	
	public c__w_gzone_modify w_gzone_modify;
	
	public c__w_predata_select w_predata_select;
	
	public c__w_open w_open;
	
	public c__w_login w_login;
	
	public c__w_print_make w_print_make;
	
	public c__w_test w_test;
	
	public c__w_remote w_remote;
	
	public c__w_remote_sms w_remote_sms;
	
	public c__w_tip w_tip;
	
	public c__w_receipt_modify w_receipt_modify;
	
	public c__w_open_en w_open_en;
	
	public c__w_login_en w_login_en;
	
	public c__w_customerprice w_customerprice;
	
	public c__w_customerprice_select w_customerprice_select;
	
	public c__w_customerprice_show w_customerprice_show;
	
	public c__w_database_pwd w_database_pwd;
	
	public c__w_depart_input w_depart_input;
	
	public c__w_depart_modify w_depart_modify;
	
	public c__w_exit w_exit;
	
	public c__w_customerproduct_in w_customerproduct_in;
	
	public c__w_class_input w_class_input;
	
	public c__w_basew_product_input w_basew_product_input;
	
	public c__w_class_modify w_class_modify;
	
	public c__w_basew_service w_basew_service;
	
	public c__w_create_database w_create_database;
	
	public c__w_basew_vcontract w_basew_vcontract;
	
	public c__w_basew_service1 w_basew_service1;
	
	public c__w_basew_sms w_basew_sms;
	
	public c__w_basew_sms_report w_basew_sms_report;
	
	public c__w_basew_setdata w_basew_setdata;
	
	public c__w_base_saleman w_base_saleman;
	
	public c__w_basew_clear w_basew_clear;
	
	public c__w_basew_contract w_basew_contract;
	
	public c__w_basew_alarm_select w_basew_alarm_select;
	
	public c__w_base_restore w_base_restore;
	
	public c__w_base_salegroup w_base_salegroup;
	
	public c__w_base_product_select w_base_product_select;
	
	public c__w_baseno_modify w_baseno_modify;
	
	public c__w_base_inout w_base_inout;
	
	public c__w_base_depart w_base_depart;
	
	public c__w_base_backup w_base_backup;
	
	public c__w_base_batchno_select w_base_batchno_select;
	
	public c__w_base_currency w_base_currency;
	
	public c__w_base_accountgroup w_base_accountgroup;
	
	public c__u_basew_user u_basew_user;
	
	public c__u_basew_depot u_basew_depot;
	
	public c__u_basew_product u_basew_product;
	
	public c__u_basew_customer u_basew_customer;
	
	public c__u_basew_vendor u_basew_vendor;
	
	public c__u_basew_userright u_basew_userright;
	
	public c__u_basew_company u_basew_company;
	
	public c__u_basew_customerprice u_basew_customerprice;
	
	public c__u_basew_vendorprice u_basew_vendorprice;
	
	public c__u_basew_wcustomer u_basew_wcustomer;
	
	public c__u_face_design u_face_design;
	
	public c__u_basew_hvendor u_basew_hvendor;
	
	public c__w_gzone_input w_gzone_input;
	
	public c__w_get_remotebase w_get_remotebase;
	
	public c__w_vendorprice w_vendorprice;
	
	public c__w_vendorprice_show w_vendorprice_show;
	
	public c__w_vendorprice_select w_vendorprice_select;
	
	public c__w_zone_input w_zone_input;
	
	public c__w_zone_modify w_zone_modify;
	
	public c__w_iorder_select w_iorder_select;
	
	public c__w_import_select w_import_select;
	
	public c__w_iorder w_iorder;
	
	public c__w_import w_import;
	
	public c__w_cinvoice w_cinvoice;
	
	public c__w_importprice_select w_importprice_select;
	
	public c__w_serial_input w_serial_input;
	
	public c__w_serial_show w_serial_show;
	
	public c__w_serial_output w_serial_output;
	
	public c__w_import_price w_import_price;
	
	public c__w_iorderproduct_select w_iorderproduct_select;
	
	public c__w_application_select w_application_select;
	
	public c__w_application w_application;
	
	public c__u_application u_application;
	
	public c__u_iorder u_iorder;
	
	public c__u_import u_import;
	
	public c__u_bimport u_bimport;
	
	public c__w_bimport w_bimport;
	
	public c__u_cinvoice u_cinvoice;
	
	public c__u_serial_report u_serial_report;
	
	public c__w_application_import_select w_application_import_select;
	
	public c__w_saleprice_select w_saleprice_select;
	
	public c__w_productshow w_productshow;
	
	public c__w_sale_select w_sale_select;
	
	public c__w_packunit_input w_packunit_input;
	
	public c__w_quote_select w_quote_select;
	
	public c__w_ordermake_select w_ordermake_select;
	
	public c__w_rebate_input w_rebate_input;
	
	public c__w_sale_serial_input w_sale_serial_input;
	
	public c__w_quote_select1 w_quote_select1;
	
	public c__w_quote w_quote;
	
	public c__w_sale w_sale;
	
	public c__w_sinvoice w_sinvoice;
	
	public c__w_send w_send;
	
	public c__w_sinvoice_select w_sinvoice_select;
	
	public c__w_orderproduct_select w_orderproduct_select;
	
	public c__w_sale_bak w_sale_bak;
	
	public c__w_order_select w_order_select;
	
	public c__w_order w_order;
	
	public c__w_amt_input w_amt_input;
	
	public c__u_quote u_quote;
	
	public c__u_order u_order;
	
	public c__u_sale u_sale;
	
	public c__u_bsale u_bsale;
	
	public c__w_bsale w_bsale;
	
	public c__u_sinvoice u_sinvoice;
	
	public c__u_send u_send;
	
	public c__w_output_make_select w_output_make_select;
	
	public c__w_stock_lock w_stock_lock;
	
	public c__w_output w_output;
	
	public c__w_move w_move;
	
	public c__w_make w_make;
	
	public c__w_workflow w_workflow;
	
	public c__w_orderimport_show w_orderimport_show;
	
	public c__w_check_end w_check_end;
	
	public c__w_check_start w_check_start;
	
	public c__w_checkbatchno_select w_checkbatchno_select;
	
	public c__w_base_qtybatchno_select w_base_qtybatchno_select;
	
	public c__u_input u_input;
	
	public c__w_input w_input;
	
	public c__u_output u_output;
	
	public c__w_input_make_select w_input_make_select;
	
	public c__u_move u_move;
	
	public c__u_check u_check;
	
	public c__w_check w_check;
	
	public c__u_depotall_report u_depotall_report;
	
	public c__u_depot_outstock_report u_depot_outstock_report;
	
	public c__u_make u_make;
	
	public c__u_workflow u_workflow;
	
	public c__u_stock_modify u_stock_modify;
	
	public c__w_workflow_select w_workflow_select;
	
	public c__w_workflow_show w_workflow_show;
	
	public c__w_pay_account_select w_pay_account_select;
	
	public c__w_paypre_select w_paypre_select;
	
	public c__w_pay_invoice_select w_pay_invoice_select;
	
	public c__u_payaccount u_payaccount;
	
	public c__u_paypre u_paypre;
	
	public c__u_pay u_pay;
	
	public c__w_pay w_pay;
	
	public c__u_wpay u_wpay;
	
	public c__u_hpay u_hpay;
	
	public c__w_income_account_select w_income_account_select;
	
	public c__w_incomepre_select w_incomepre_select;
	
	public c__w_income_invoice_select w_income_invoice_select;
	
	public c__u_income u_income;
	
	public c__w_income w_income;
	
	public c__u_incomeaccount u_incomeaccount;
	
	public c__u_incomepre u_incomepre;
	
	public c__u_outlay_list u_outlay_list;
	
	public c__u_outlay u_outlay;
	
	// From here the list runs through many objects whose names end in _report. Like the rest, each
	// is a plain public reference of its own c__ type and carries no global binding.
	public c__w_sale_alldetail_report w_sale_alldetail_report;
	
	public c__w_pay_ddetail_report w_pay_ddetail_report;
	
	public c__w_pay_detail_report w_pay_detail_report;
	
	public c__w_pay_dzd_report w_pay_dzd_report;
	
	public c__w_incomeall_stat_report w_incomeall_stat_report;
	
	public c__w_income_dzd_report w_income_dzd_report;
	
	public c__w_income_detail_report w_income_detail_report;
	
	public c__w_income_ddetail_report w_income_ddetail_report;
	
	public c__w_import_alldetail_report w_import_alldetail_report;
	
	public c__w_depart_select w_depart_select;
	
	public c__w_day_input w_day_input;
	
	public c__w_customer_contract_report w_customer_contract_report;
	
	public c__w_hpay_detail_report w_hpay_detail_report;
	
	public c__u_iorder_report u_iorder_report;
	
	public c__u_import_year_report u_import_year_report;
	
	public c__u_input_stat_report u_input_stat_report;
	
	public c__u_input_detail_report u_input_detail_report;
	
	public c__u_input_year_report u_input_year_report;
	
	public c__u_input_departclass_report u_input_departclass_report;
	
	public c__u_input_departproduct_report u_input_departproduct_report;
	
	public c__u_inout_stat_report u_inout_stat_report;
	
	public c__u_inout_stat_detail_report u_inout_stat_detail_report;
	
	public c__u_inout_detail_report u_inout_detail_report;
	
	public c__u_income_stat_report u_income_stat_report;
	
	public c__u_incomeall_stat_report u_incomeall_stat_report;
	
	public c__u_incomeall_detail_report u_incomeall_detail_report;
	
	public c__u_incomeaccount_group_report u_incomeaccount_group_report;
	
	public c__u_incomeover_report u_incomeover_report;
	
	public c__u_income_overdate_report u_income_overdate_report;
	
	public c__u_incomeall_dutypay_report u_incomeall_dutypay_report;
	
	public c__u_import_notinvoice_stat_report u_import_notinvoice_stat_report;
	
	public c__u_import_notpay_report u_import_notpay_report;
	
	public c__u_import_pay_notinvoice_report u_import_pay_notinvoice_report;
	
	public c__u_import_salestock_report u_import_salestock_report;
	
	public c__u_import_notinvoice_report u_import_notinvoice_report;
	
	public c__u_import_stat_report u_import_stat_report;
	
	public c__u_import_invoice_notpay_stat_report u_import_invoice_notpay_stat_report;
	
	public c__u_import_invoice_notpay_report u_import_invoice_notpay_report;
	
	public c__u_all_detail_report u_all_detail_report;
	
	public c__u_all_stat_report u_all_stat_report;
	
	public c__u_allinvoice_detail_report u_allinvoice_detail_report;
	
	public c__u_check_detail_report u_check_detail_report;
	
	public c__u_check_stat_report u_check_stat_report;
	
	public c__u_cinvoice_detail_report u_cinvoice_detail_report;
	
	public c__u_cinvoice_stat_report u_cinvoice_stat_report;
	
	public c__u_depot_stat_report u_depot_stat_report;
	
	public c__u_depot_late_report u_depot_late_report;
	
	public c__u_depot_alarm_report u_depot_alarm_report;
	
	public c__u_import_all_report u_import_all_report;
	
	public c__u_import_detail_report u_import_detail_report;
	
	public c__u_dutyincome_report u_dutyincome_report;
	
	public c__u_check_print u_check_print;
	
	public c__u_hpay_stat_report u_hpay_stat_report;
	
	public c__u_application_report u_application_report;
	
	public c__u_sale_notinvoice_stat_report u_sale_notinvoice_stat_report;
	
	public c__u_sale_notinvoice_report u_sale_notinvoice_report;
	
	public c__u_sale_invoice_notin_stat_report u_sale_invoice_notin_stat_report;
	
	public c__u_sale_invoice_notincome_report u_sale_invoice_notincome_report;
	
	public c__u_sale_income_notinvoice_report u_sale_income_notinvoice_report;
	
	public c__u_sale_stat_report u_sale_stat_report;
	
	public c__u_sale_detail_report u_sale_detail_report;
	
	public c__u_sale_li_stat_report u_sale_li_stat_report;
	
	public c__u_sale_li_detail_report u_sale_li_detail_report;
	
	public c__u_sale_year_report u_sale_year_report;
	
	public c__u_sale_month_report u_sale_month_report;
	
	public c__u_stock_keeptitle_report u_stock_keeptitle_report;
	
	public c__u_stock_keeplong_report u_stock_keeplong_report;
	
	public c__u_sinvoice_stat_report u_sinvoice_stat_report;
	
	public c__u_sinvoice_detail_report u_sinvoice_detail_report;
	
	public c__u_workflow_detail_report u_workflow_detail_report;
	
	public c__u_sale_cusclass_report u_sale_cusclass_report;
	
	public c__u_sale_all_report u_sale_all_report;
	
	public c__u_order_report u_order_report;
	
	public c__u_orderstat_report u_orderstat_report;
	
	public c__u_output_departclass_report u_output_departclass_report;
	
	public c__u_move_stat_report u_move_stat_report;
	
	public c__u_move_detail_report u_move_detail_report;
	
	public c__u_output_departproduct_report u_output_departproduct_report;
	
	public c__u_output_detail_report u_output_detail_report;
	
	public c__u_output_stat_report u_output_stat_report;
	
	public c__u_output_year_report u_output_year_report;
	
	public c__u_pay_stat_report u_pay_stat_report;
	
	public c__u_payaccount_group_report u_payaccount_group_report;
	
	public c__u_payall_detail_report u_payall_detail_report;
	
	public c__u_payall_stat_report u_payall_stat_report;
	
	public c__u_orderover_report u_orderover_report;
	
	public c__u_make_stat_report u_make_stat_report;
	
	public c__u_make_nooutput_report u_make_nooutput_report;
	
	public c__u_make_noinput_report u_make_noinput_report;
	
	public c__u_oper_log_report u_oper_log_report;
	
	public c__u_iorderover_report u_iorderover_report;
	
	public c__u_make_alloutput_report u_make_alloutput_report;
	
	public c__u_make_detail_report u_make_detail_report;
	
	public c__u_wpay_stat_report u_wpay_stat_report;
	
	public c__w_incomeall_detail_report w_incomeall_detail_report;
	
	public c__w_wpay_detail_report w_wpay_detail_report;
	
	public c__w_graph_cusselect w_graph_cusselect;
	
	public c__u_graph_customer u_graph_customer;
	
	public c__u_graph_month u_graph_month;
	
	public c__u_graph_product u_graph_product;
	
	public c__w_text_change w_text_change;
	
	public c__u_style_text u_style_text;
	
	public c__u_style_column u_style_column;
	
	public c__w_column_change w_column_change;
	
	public c__u_style_compute u_style_compute;
	
	public c__w_compute_change w_compute_change;
	
	public c__w_line_change w_line_change;
	
	public c__u_style_line u_style_line;
	
	public c__u_style_rectangle u_style_rectangle;
	
	public c__w_rectangle_change w_rectangle_change;
	
	public c__w_bitmap_change w_bitmap_change;
	
	public c__u_style_bitmap u_style_bitmap;
	
	// The remaining fields, down to u_cst_tabstripclose, follow the same one-field-per-type
	// pattern as the rest of the list.
	public c__u_cst_toolbarstrip u_cst_toolbarstrip;
	
	public c__u_cst_tabpage u_cst_tabpage;
	
	public c__u_cst_xpheader u_cst_xpheader;
	
	public c__u_cst_tabcontrol u_cst_tabcontrol;
	
	public c__u_cst_xplistbar u_cst_xplistbar;
	
	public c__u_cst_shortcutbar u_cst_shortcutbar;
	
	public c__u_cst_buttonlistbar u_cst_buttonlistbar;
	
	public c__u_cst_groupbox u_cst_groupbox;
	
	public c__u_cst_statictext u_cst_statictext;
	
	public c__u_cst_powerdock u_cst_powerdock;
	
	public c__u_canvas u_canvas;
	
	public c__u_cst_buttonlistbarscroll u_cst_buttonlistbarscroll;
	
	public c__u_cst_chevron u_cst_chevron;
	
	public c__u_cst_icon u_cst_icon;
	
	public c__u_cst_icontray u_cst_icontray;
	
	public c__u_cst_shortcutheader u_cst_shortcutheader;
	
	public c__u_cst_shortcutitem u_cst_shortcutitem;
	
	public c__u_cst_shortcutsplitbar u_cst_shortcutsplitbar;
	
	public c__u_cst_tabstrip u_cst_tabstrip;
	
	public c__u_cst_powerdockpanelheader u_cst_powerdockpanelheader;
	
	public c__u_cst_powerdockpanel u_cst_powerdockpanel;
	
	public c__u_cst_splitbar u_cst_splitbar;
	
	public c__u_cst_powerdockclose u_cst_powerdockclose;
	
	public c__u_canvas2 u_canvas2;
	
	// m_shortcutoptions and its four suffixed variants are five separate types, so each can be
	// edited without touching the others.
	public c__m_shortcutoptions_silver m_shortcutoptions_silver;
	
	public c__m_shortcutoptions_olive m_shortcutoptions_olive;
	
	public c__m_shortcutoptions_classic m_shortcutoptions_classic;
	
	public c__m_shortcutoptions_blue m_shortcutoptions_blue;
	
	public c__m_shortcutoptions m_shortcutoptions;
	
	public c__n_cst_powerdocktiming n_cst_powerdocktiming;
	
	public c__m_powerdockmenu m_powerdockmenu;
	
	public c__m_powerdocktabmenu m_powerdocktabmenu;
	
	public c__u_cst_tabstripnavigate u_cst_tabstripnavigate;
	
	public c__u_cst_toolbarstripbutton u_cst_toolbarstripbutton;
	
	public c__u_cst_toolbarstripitem u_cst_toolbarstripitem;
	
	public c__u_cst_toolbarstripseparator u_cst_toolbarstripseparator;
	
	public c__u_cst_xplistbargroup u_cst_xplistbargroup;
	
	public c__u_cst_xplistbarheader u_cst_xplistbarheader;
	
	public c__u_cst_xplistbaritem u_cst_xplistbaritem;
	
	public c__u_cst_xplistbarscroll u_cst_xplistbarscroll;
	
	public c__w_powerdockdocumentselector w_powerdockdocumentselector;
	
	public c__w_powerdockdocker w_powerdockdocker;
	
	public c__u_cst_tabstripclose u_cst_tabstripclose;
	// Every libjcp.dll binding uses CharSet.Unicode, so StringBuilder arguments reach native code
	// as UTF-16 buffers. szkeypath must be given enough capacity before the call, because the
	// native side writes into a buffer sized from that capacity. The uint returned is the same
	// type as the hkey that the other libjcp.dll calls take.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "OpensChip", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static uint __PBExternal_openschip(ushort uid, System.Text.StringBuilder szkeypath);
	// Takes the handle by value and returns void, so a failing close cannot report anything back
	// to the caller.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "ClosesChip", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static void __PBExternal_closeschip(uint hkey);
	// serial is a caller-supplied buffer and len the count passed alongside it. The
	// StringBuilder's capacity has to be set to at least len before the call, since the marshaller
	// sizes the native buffer from that capacity and not from len.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "GetsChipSerial", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_getschipserial(uint hkey, System.Text.StringBuilder serial, int len);
	// A ref char argument passes the address of a single char, so the native side receives a
	// pointer to one UTF-16 unit. newid is a ushort, the same type as the uid given to the open
	// and enumeration calls.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "SetsChipID", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_setschipid(uint hkey, ref char readpassword, ushort newid);
	// The struct is passed by reference and marshalled in and back out. Its field order, types and
	// packing must match what the native QuerysChip expects, or the values copied back are
	// misplaced.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "QuerysChip", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_queryschip_c__s_checkdata2(uint hkey, ref c__s_checkdata2_unicode data);
	// Both the current and the new password are passed as ref char, each giving native code a
	// pointer to a single char.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "SetsChipPassword", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_setschippassword(uint hkey, ref char writepassword, ref char newpassword);
	// Unlike the calls that take a ref char password, this pair passes the password as ref uint, a
	// pointer to a 32-bit value. ReadsChipMem writes its result back through value, while
	// WritesChipMem sends value by value, so nothing returns through it.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "ReadsChipMem", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_readschipmem(uint hkey, ref uint readpassword, uint index, ref uint value);
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "WritesChipMem", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_writeschipmem(uint hkey, ref uint writepassword, uint index, uint value);
	// Writes the new enumeration context back through the context reference. That value is what
	// OpenNextsChip, EnumsChipPaths and CloseEnumsChipContext take by value. The uid is a ushort,
	// as in OpensChip.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "CrateEnumsChipContext", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static uint __PBExternal_crateenumschipcontext(ref uint context, ushort uid);
	// Takes the context produced by CrateEnumsChipContext and returns void, so no status comes
	// back from the close.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "CloseEnumsChipContext", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static void __PBExternal_closeenumschipcontext(uint context);
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "EnumsChipPaths", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static void __PBExternal_enumschippaths(uint context, char paths);
	// The path is sent as UTF-16 from the StringBuilder, and the returned uint has the hkey type
	// of the other libjcp.dll calls.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "OpensChipByPath", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static uint __PBExternal_openschipbypath(System.Text.StringBuilder path);
	// Takes the enumeration context by value, so the caller's context is not changed by this call.
	// szkeypath needs capacity set beforehand, as in OpensChip, and the returned uint again has
	// the hkey type.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "OpenNextsChip", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static uint __PBExternal_opennextschip(uint context, System.Text.StringBuilder szkeypath);
	// The new factor is a plain uint sent by value, and the write password is a ref char like the
	// other write calls.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "SetsChipAlgoFactors", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_setschipalgofactors(uint hkey, ref char writepassword, uint newalgofactor);
	// WriteDword and ReadWord both take a 32-bit index. ReadWord returns its result through ref
	// uint, so it can hand back a full 32 bits whatever its name says.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "WriteDword", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_writedword(uint hkey, ref char writepassword, uint index, uint value);
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "ReadWord", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_readword(uint hkey, ref char readpassword, uint index, ref uint value);
	// WriteBuffer, ReadBuffer, EncryptWriteBuffer and DecryptReadBuffer share one shape: handle,
	// password as ref char, uint index, buffer as ref char and a uint size. The encrypting pair
	// differs from the plain pair only in the entry point bound.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "WriteBuffer", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_writebuffer(uint hkey, ref char writepassword, uint index, ref char buffer, uint size);
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "ReadBuffer", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_readbuffer(uint hkey, ref char readpassword, uint index, ref char buffer, uint size);
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "EncryptWriteBuffer", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_encryptwritebuffer(uint hkey, ref char writepassword, uint index, ref char buffer, uint size);
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "DecryptReadBuffer", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_decryptreadbuffer(uint hkey, ref char readpassword, uint index, ref char buffer, uint size);
	// Returns a uint, the same type as the hnotify that UnregistersChipPnPNotification takes.
	// hrecipient and uid are plain integers, and isservice is a short passed by value.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "RegistersChipPnPNotification", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static uint __PBExternal_registerschippnpnotification(uint hrecipient, ushort uid, short isservice);
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "UnregistersChipPnPNotification", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_unregisterschippnpnotification(uint hnotify);
	// The key is passed as ref char with keylen beside it, and algo and context are uints sent by
	// value.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "InitCryptContext", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_initcryptcontext(uint algo, uint context, ref char key, uint keylen);
	// Unlike InitCryptContext, context here is passed by reference. Input and output each give
	// native code a pointer to a single 32-bit cell, with their lengths sent by value beside them.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "EncrypDecryp", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_encrypdecryp(uint algo, ref uint context, ref uint input, uint inputlen, ref uint output, uint outputlen, uint mode);
	// Input and output are passed as ref uint pointers with their lengths beside them. crc_algo is
	// a plain uint sent by value.
	[System.Runtime.InteropServices.DllImport("libjcp.dll", EntryPoint = "CheckSum", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_checksum(uint crc_algo, ref uint input, uint inputlen, ref uint output, uint outputlen);
	// Returns a string, so the marshaller copies the native return pointer into a managed string
	// and then frees that pointer with CoTaskMemFree. The native side must therefore allocate it
	// with CoTaskMemAlloc. The five string inputs go out as UTF-16 and are marshalled in only, so
	// time, a StringBuilder, is the only argument that can bring text back.
	[System.Runtime.InteropServices.DllImport("winsms.dll", EntryPoint = "Sendsms", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static string __PBExternal_sendsms(string uid, string pwd, string mobno, string content, string mycode, System.Text.StringBuilder time);
	// The character counts and buffer sizes are short, so no buffer handed to this call can
	// describe more than 32767 units. The wide and default-char buffers are StringBuilders
	// marshalled as Unicode; the multibyte output is a byte buffer. Each must cover the count
	// passed in. lpuseddefaultchar is a 4-byte BOOL written back through the reference.
	[System.Runtime.InteropServices.DllImport("KERNEL32.DLL", EntryPoint = "WideCharToMultiByte", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_widechartomultibyte(ushort codepage, uint dwflags, System.Text.StringBuilder lpwidecharstr, short cchwidechar, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] lpmultibytestr, short cbmultibyte, System.Text.StringBuilder lpdefaultchar, ref int lpuseddefaultchar);
	// SetBaud, EcrComm, Dial, RingOff and InitModem in lfpos.dll each return a short. Their string
	// arguments go out as UTF-16 under CharSet.Unicode, and none can carry text back, since a
	// plain string parameter is marshalled in only.
	[System.Runtime.InteropServices.DllImport("lfpos.dll", EntryPoint = "SetBaud", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_setbaud(short nport, short nbaud);
	// strcommand and strecrtype are each copied into a null-terminated buffer that lives only for
	// the call, so native code must not keep either pointer after it returns. ilog is a short
	// passed by value.
	[System.Runtime.InteropServices.DllImport("lfpos.dll", EntryPoint = "EcrComm", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_ecrcomm(short iecrno, string strcommand, string strecrtype, short ilog);
	[System.Runtime.InteropServices.DllImport("lfpos.dll", EntryPoint = "Dial", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_dial(string strtelno);
	[System.Runtime.InteropServices.DllImport("lfpos.dll", EntryPoint = "RingOff", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_ringoff();
	[System.Runtime.InteropServices.DllImport("lfpos.dll", EntryPoint = "InitModem", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_initmodem(string strcmd);
	// Begin_Tel and End_Tel take the same int port number as most of the SANDU.DLL calls below,
	// all of which pass port by value.
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "Begin_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static int __PBExternal_begin_tel(int port, int ap);
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "End_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static int __PBExternal_end_tel(int port);
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "Dial_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static int __PBExternal_dial_tel(int port, string numbers);
	// The only SANDU.DLL binding with CharSet.Ansi, so the returned pointer is read as
	// system-code-page text. As with any string return, the pointer is freed with CoTaskMemFree
	// once it has been copied.
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "GetNumber_Tel", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static string __PBExternal_getnumber_tel(int port);
	// Takes two ints by value and returns void, so no status comes back.
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "Setup_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static void __PBExternal_setup_tel(int fpost2user, int getall);
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "LineOffHook_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_lineoffhook_tel(int port);
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "Plugin_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_plugin_tel(int port);
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "ISRing_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_isring_tel(int port);
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "ChangeDevMode_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_changedevmode_tel(int port, int devmode);
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "GetDevMode_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static int __PBExternal_getdevmode_tel(int port);
	// Apart from Setup_Tel, this is the only SANDU.DLL call that takes no port argument.
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "DevCount_Tel", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static int __PBExternal_devcount_tel();
	[System.Runtime.InteropServices.DllImport("SANDU.DLL", EntryPoint = "Check_State", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static int __PBExternal_check_state(int port);
	// SK_Init passes the struct by reference under CharSet.Ansi, so any string fields of
	// c__sk_init_data_ansi cross as system-code-page text in both directions. Its layout must
	// match the native struct.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_Init", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_init_c__sk_init_data(ref c__sk_init_data_ansi pdata);
	// SK_Open returns an int, and every other skrtl.dll call takes hkey as int, while libjcp.dll
	// works with uint handles. The two libraries' handles come from different open calls and have
	// different types.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_Open", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static int __PBExternal_sk_open(ushort useridd, System.Text.StringBuilder szkeypath);
	// Returns void, so closing the int handle reports nothing back to the caller.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_Close", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static void __PBExternal_sk_close(int hkey);
	// skinput goes out as Ansi text, and skoutput is the caller's buffer. size is sent as given,
	// so the StringBuilder's capacity has to be set to at least size beforehand.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_Query", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_query(int hkey, int size, string skinput, System.Text.StringBuilder skoutput);
	// length is sent as given and not taken from skbuffer, so the caller has to keep the two
	// consistent. The resulting 32-bit value comes back through the checksum32 reference.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_CheckSum", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_checksum(int hkey, string skbuffer, int length, ref int checksum32);
	// The random value comes back through dwrandom, and the short result is returned separately.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_GetRandom32", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_sk_getrandom32(int hkey, ref int dwrandom);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_ChangeLED", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_sk_changeled(int hkey, int state);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_ChangeMode", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_sk_changemode(int hkey, short keymode);
	// Unlike libjcp.dll, passwords here are plain ints passed by value and not pointers. password,
	// npassword and psdtype are all 32-bit ints.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_ChangePassword", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_sk_changepassword(int hkey, int password, int npassword, int psdtype);
	// Ansi buffer: the StringBuilder needs capacity set to at least size before the call, because
	// native code writes into the buffer sized from it.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_GetSerial", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_getserial(int hkey, System.Text.StringBuilder buffer, int size);
	// SK_GetPublicSize, SK_GetProtectSize and SK_GetDriverMemorySize share one shape: the handle
	// goes in and one int comes back through size.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_GetPublicSize", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_sk_getpublicsize(int hkey, ref int size);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_GetProtectSize", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_sk_getprotectsize(int hkey, ref int size);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_GetDriverMemorySize", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_sk_getdrivermemorysize(int hkey, ref int size);
	// Among the six memory read and write calls, only the protect pair takes a password. Index and
	// size are shorts, so neither can exceed 32767. Each read needs a StringBuilder whose capacity
	// covers size.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_ReadPublicMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_readpublicmemory(int hkey, short index, System.Text.StringBuilder buffer, short size);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_ReadProtectMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_readprotectmemory(int hkey, int password, short index, System.Text.StringBuilder buffer, short size);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_ReadDriverMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_readdrivermemory(int hkey, short index, System.Text.StringBuilder buffer, short size);
	// The write calls pass buffer as an in-only Ansi string, converted to system-code-page bytes
	// for the call only. size is sent as given and not derived from the string.
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_WritePublicMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_writepublicmemory(int hkey, short index, string buffer, short size);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_WriteProtectMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_writeprotectmemory(int hkey, int password, short index, string buffer, short size);
	[System.Runtime.InteropServices.DllImport("skrtl.dll", EntryPoint = "SK_WriteDriverMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_sk_writedrivermemory(int hkey, short index, string buffer, short size);
	// The A entry point matches CharSet.Ansi, so lpname goes out in the system code page.
	// lpmutexattributes is an int, so passing 0 gives a null pointer and default security.
	// binitialowner is a uint used as a Win32 BOOL, where a nonzero value makes the caller the
	// initial owner. A result of 0 means the call failed.
	[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CreateMutexA", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static uint __PBExternal_createmutex(int lpmutexattributes, uint binitialowner, string lpname);
	// Read right after CreateMutexA, this returns ERROR_ALREADY_EXISTS when a mutex with that name
	// already existed. In that case CreateMutexA still returned a handle, to the existing mutex.
	[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetLastError", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static uint __PBExternal_getlasterror();
}
