// The library object types that the application object holds as fields: declared here, empty, so that
// the program compiles. Windows derive from the runtime's window; the others have no base.
using Sybase.PowerBuilder.Win;

/// <summary>
/// Every class here has an empty body, so an instance carries nothing beyond its base. The plain
/// ones have only the members of object, and the window ones have only what PBWindow supplies. None
/// of them sets a title, size, controls or IsResponse, so a window made from one of these shows
/// with PBWindow's defaults, unlike c__w_login and c__w_open, whose constructors set all of these.
/// The login, main and open windows are declared in their own files instead, each followed by an
/// _en subclass that likewise adds nothing.
/// </summary>
public class c__d_dw_ancestor { }
public class c__d_dw_print { }
public class c__d_dw_report { }
public class c__m_detail_type { }
public class c__m_edit_type { }
public class c__m_mainmenu { }
public class c__m_mainmenu_en { }
public class c__m_pic_type { }
public class c__m_powerdockmenu { }
public class c__m_powerdocktabmenu { }
public class c__m_shortcutoptions { }
public class c__m_shortcutoptions_blue { }
public class c__m_shortcutoptions_classic { }
public class c__m_shortcutoptions_olive { }
public class c__m_shortcutoptions_silver { }
public class c__m_showhelp { }
public class c__n_cst_powerdocktiming { }
public class c__soapconnection { }
public class c__soapexception { }
public class c__u_all_detail_report { }
public class c__u_all_stat_report { }
public class c__u_allinvoice_detail_report { }
public class c__u_application { }
public class c__u_application_report { }
public class c__u_basew_company { }
public class c__u_basew_customer { }
public class c__u_basew_customerprice { }
public class c__u_basew_depot { }
public class c__u_basew_hvendor { }
public class c__u_basew_product { }
public class c__u_basew_user { }
public class c__u_basew_userright { }
public class c__u_basew_vendor { }
public class c__u_basew_vendorprice { }
public class c__u_basew_wcustomer { }
public class c__u_bimport { }
public class c__u_bsale { }
public class c__u_canvas { }
public class c__u_canvas2 { }
public class c__u_check { }
public class c__u_check_detail_report { }
public class c__u_check_print { }
public class c__u_check_stat_report { }
public class c__u_cinvoice { }
public class c__u_cinvoice_detail_report { }
public class c__u_cinvoice_stat_report { }
public class c__u_color_selection { }
public class c__u_cpp_getfontinf { }
public class c__u_cst_basew { }
public class c__u_cst_buttonlistbar { }
public class c__u_cst_buttonlistbarscroll { }
public class c__u_cst_chevron { }
public class c__u_cst_groupbox { }
public class c__u_cst_icon { }
public class c__u_cst_icontray { }
public class c__u_cst_intenetrst { }
public class c__u_cst_powerdock { }
public class c__u_cst_powerdockclose { }
public class c__u_cst_powerdockpanel { }
public class c__u_cst_powerdockpanelheader { }
public class c__u_cst_shortcutbar { }
public class c__u_cst_shortcutheader { }
public class c__u_cst_shortcutitem { }
public class c__u_cst_shortcutsplitbar { }
public class c__u_cst_splitbar { }
public class c__u_cst_statictext { }
public class c__u_cst_tabcontrol { }
public class c__u_cst_tabpage { }
public class c__u_cst_tabstrip { }
public class c__u_cst_tabstripclose { }
public class c__u_cst_tabstripnavigate { }
public class c__u_cst_test1 { }
public class c__u_cst_toolbarstrip { }
public class c__u_cst_toolbarstripbutton { }
public class c__u_cst_toolbarstripitem { }
public class c__u_cst_toolbarstripseparator { }
public class c__u_cst_xpheader { }
public class c__u_cst_xplistbar { }
public class c__u_cst_xplistbargroup { }
public class c__u_cst_xplistbarheader { }
public class c__u_cst_xplistbaritem { }
public class c__u_cst_xplistbarscroll { }
public class c__u_date_edit { }
public class c__u_date_start { }
public class c__u_depot_alarm_report { }
public class c__u_depot_late_report { }
public class c__u_depot_outstock_report { }
public class c__u_depot_stat_report { }
public class c__u_depotall_report { }
public class c__u_dutyincome_report { }
public class c__u_external_func { }
public class c__u_face_design { }
public class c__u_gethostip { }
public class c__u_graph_customer { }
public class c__u_graph_month { }
public class c__u_graph_product { }
public class c__u_hpay { }
public class c__u_hpay_stat_report { }
public class c__u_import { }
public class c__u_import_all_report { }
public class c__u_import_detail_report { }
public class c__u_import_invoice_notpay_report { }
public class c__u_import_invoice_notpay_stat_report { }
public class c__u_import_notinvoice_report { }
public class c__u_import_notinvoice_stat_report { }
public class c__u_import_notpay_report { }
public class c__u_import_pay_notinvoice_report { }
public class c__u_import_salestock_report { }
public class c__u_import_stat_report { }
public class c__u_import_year_report { }
public class c__u_income { }
public class c__u_income_overdate_report { }
public class c__u_income_stat_report { }
public class c__u_incomeaccount { }
public class c__u_incomeaccount_group_report { }
public class c__u_incomeall_detail_report { }
public class c__u_incomeall_dutypay_report { }
public class c__u_incomeall_stat_report { }
public class c__u_incomeover_report { }
public class c__u_incomepre { }
public class c__u_inout_detail_report { }
public class c__u_inout_stat_detail_report { }
public class c__u_inout_stat_report { }
public class c__u_input { }
public class c__u_input_departclass_report { }
public class c__u_input_departproduct_report { }
public class c__u_input_detail_report { }
public class c__u_input_stat_report { }
public class c__u_input_year_report { }
public class c__u_iorder { }
public class c__u_iorder_report { }
public class c__u_iorderover_report { }
public class c__u_make { }
public class c__u_make_alloutput_report { }
public class c__u_make_detail_report { }
public class c__u_make_noinput_report { }
public class c__u_make_nooutput_report { }
public class c__u_make_stat_report { }
public class c__u_move { }
public class c__u_move_detail_report { }
public class c__u_move_stat_report { }
public class c__u_ncs_conv { }
public class c__u_oper_log_report { }
public class c__u_order { }
public class c__u_order_report { }
public class c__u_orderover_report { }
public class c__u_orderstat_report { }
public class c__u_outlay { }
public class c__u_outlay_list { }
public class c__u_output { }
public class c__u_output_departclass_report { }
public class c__u_output_departproduct_report { }
public class c__u_output_detail_report { }
public class c__u_output_stat_report { }
public class c__u_output_year_report { }
public class c__u_pay { }
public class c__u_pay_stat_report { }
public class c__u_payaccount { }
public class c__u_payaccount_group_report { }
public class c__u_payall_detail_report { }
public class c__u_payall_stat_report { }
public class c__u_paypre { }
public class c__u_quote { }
public class c__u_sale { }
public class c__u_sale_all_report { }
public class c__u_sale_cusclass_report { }
public class c__u_sale_detail_report { }
public class c__u_sale_income_notinvoice_report { }
public class c__u_sale_invoice_notin_stat_report { }
public class c__u_sale_invoice_notincome_report { }
public class c__u_sale_li_detail_report { }
public class c__u_sale_li_stat_report { }
public class c__u_sale_month_report { }
public class c__u_sale_notinvoice_report { }
public class c__u_sale_notinvoice_stat_report { }
public class c__u_sale_stat_report { }
public class c__u_sale_year_report { }
public class c__u_search { }
public class c__u_send { }
public class c__u_serial_report { }
public class c__u_sinvoice { }
public class c__u_sinvoice_detail_report { }
public class c__u_sinvoice_stat_report { }
public class c__u_stock_keeplong_report { }
public class c__u_stock_keeptitle_report { }
public class c__u_stock_modify { }
public class c__u_style_bar { }
public class c__u_style_bitmap { }
public class c__u_style_column { }
public class c__u_style_compute { }
public class c__u_style_line { }
public class c__u_style_rectangle { }
public class c__u_style_text { }
public class c__u_stylegraph_bar { }
public class c__u_win32api { }
public class c__u_workflow { }
public class c__u_workflow_detail_report { }
public class c__u_wpay { }
public class c__u_wpay_stat_report { }
public class c__u_yymm_edit { }
public class c__uo_actskin426 { }
public class c__uo_gradientfillbutton { }
public class c__uo_superbutton { }
public class c__uo_superbutton_bak { }
/// <summary>
/// From this type down each class is a PBWindow, so it can be passed where the runtime wants a
/// window, in the way c__w_main hands itself to OpenSheet as the parent frame; the member-less
/// types above cannot be used there.
/// </summary>
public class c__w_amt_input : PBWindow { }
public class c__w_application : PBWindow { }
public class c__w_application_import_select : PBWindow { }
public class c__w_application_select : PBWindow { }
public class c__w_base_accountgroup : PBWindow { }
public class c__w_base_backup : PBWindow { }
public class c__w_base_batchno_select : PBWindow { }
public class c__w_base_currency : PBWindow { }
public class c__w_base_depart : PBWindow { }
public class c__w_base_inout : PBWindow { }
public class c__w_base_product_select : PBWindow { }
public class c__w_base_qtybatchno_select : PBWindow { }
public class c__w_base_restore : PBWindow { }
public class c__w_base_salegroup : PBWindow { }
public class c__w_base_saleman : PBWindow { }
public class c__w_baseno_modify : PBWindow { }
public class c__w_basew_alarm_select : PBWindow { }
public class c__w_basew_clear : PBWindow { }
public class c__w_basew_contract : PBWindow { }
public class c__w_basew_product_input : PBWindow { }
public class c__w_basew_service : PBWindow { }
public class c__w_basew_service1 : PBWindow { }
public class c__w_basew_setdata : PBWindow { }
public class c__w_basew_sms : PBWindow { }
public class c__w_basew_sms_report : PBWindow { }
public class c__w_basew_vcontract : PBWindow { }
public class c__w_bimport : PBWindow { }
public class c__w_bitmap_change : PBWindow { }
public class c__w_bsale : PBWindow { }
public class c__w_calculate : PBWindow { }
public class c__w_calendar : PBWindow { }
public class c__w_check : PBWindow { }
public class c__w_check_end : PBWindow { }
public class c__w_check_start : PBWindow { }
public class c__w_checkbatchno_select : PBWindow { }
public class c__w_cinvoice : PBWindow { }
public class c__w_class_input : PBWindow { }
public class c__w_class_modify : PBWindow { }
public class c__w_colset : PBWindow { }
public class c__w_column_change : PBWindow { }
public class c__w_column_create : PBWindow { }
public class c__w_compute_change : PBWindow { }
public class c__w_compute_create : PBWindow { }
public class c__w_compute_sum : PBWindow { }
public class c__w_condition : PBWindow { }
public class c__w_condition2 : PBWindow { }
public class c__w_create_database : PBWindow { }
public class c__w_customer_contract_report : PBWindow { }
public class c__w_customerprice : PBWindow { }
public class c__w_customerprice_select : PBWindow { }
public class c__w_customerprice_show : PBWindow { }
public class c__w_customerproduct_in : PBWindow { }
public class c__w_database_pwd : PBWindow { }
public class c__w_day_input : PBWindow { }
public class c__w_depart_input : PBWindow { }
public class c__w_depart_modify : PBWindow { }
public class c__w_depart_select : PBWindow { }
public class c__w_exit : PBWindow { }
public class c__w_font_change : PBWindow { }
public class c__w_get_color : PBWindow { }
public class c__w_get_remotebase : PBWindow { }
public class c__w_getfilename : PBWindow { }
public class c__w_graph_change : PBWindow { }
public class c__w_graph_cusselect : PBWindow { }
public class c__w_gzone_input : PBWindow { }
public class c__w_gzone_modify : PBWindow { }
public class c__w_howtopay : PBWindow { }
public class c__w_hpay_detail_report : PBWindow { }
public class c__w_idle : PBWindow { }
public class c__w_import : PBWindow { }
public class c__w_import_alldetail_report : PBWindow { }
public class c__w_import_price : PBWindow { }
public class c__w_import_select : PBWindow { }
public class c__w_importprice_select : PBWindow { }
public class c__w_income : PBWindow { }
public class c__w_income_account_select : PBWindow { }
public class c__w_income_ddetail_report : PBWindow { }
public class c__w_income_detail_report : PBWindow { }
public class c__w_income_dzd_report : PBWindow { }
public class c__w_income_invoice_select : PBWindow { }
public class c__w_incomeall_detail_report : PBWindow { }
public class c__w_incomeall_stat_report : PBWindow { }
public class c__w_incomepre_select : PBWindow { }
public class c__w_input : PBWindow { }
public class c__w_input_make_select : PBWindow { }
public class c__w_iorder : PBWindow { }
public class c__w_iorder_select : PBWindow { }
public class c__w_iorderproduct_select : PBWindow { }
public class c__w_line_change : PBWindow { }
public class c__w_make : PBWindow { }
public class c__w_mcustomerprice : PBWindow { }
public class c__w_mdiclientarea : PBWindow { }
public class c__w_message : PBWindow { }
public class c__w_move : PBWindow { }
public class c__w_old_database : PBWindow { }
public class c__w_oprint : PBWindow { }
public class c__w_order : PBWindow { }
public class c__w_order_select : PBWindow { }
public class c__w_orderimport_show : PBWindow { }
public class c__w_ordermake_select : PBWindow { }
public class c__w_orderproduct_select : PBWindow { }
public class c__w_output : PBWindow { }
public class c__w_output_make_select : PBWindow { }
public class c__w_packunit_input : PBWindow { }
public class c__w_passwordchage : PBWindow { }
public class c__w_pay : PBWindow { }
public class c__w_pay_account_select : PBWindow { }
public class c__w_pay_ddetail_report : PBWindow { }
public class c__w_pay_detail_report : PBWindow { }
public class c__w_pay_dzd_report : PBWindow { }
public class c__w_pay_invoice_select : PBWindow { }
public class c__w_pay_oem : PBWindow { }
public class c__w_pay_wuhan : PBWindow { }
public class c__w_paypre_select : PBWindow { }
public class c__w_pleasewait : PBWindow { }
public class c__w_powerdockdocker : PBWindow { }
public class c__w_powerdockdocumentselector : PBWindow { }
public class c__w_predata_select : PBWindow { }
public class c__w_print : PBWindow { }
public class c__w_print_make : PBWindow { }
public class c__w_print_prompt : PBWindow { }
public class c__w_productshow : PBWindow { }
public class c__w_quote : PBWindow { }
public class c__w_quote_select : PBWindow { }
public class c__w_quote_select1 : PBWindow { }
public class c__w_rebate_input : PBWindow { }
public class c__w_receipt_modify : PBWindow { }
public class c__w_rectangle_change : PBWindow { }
public class c__w_remote : PBWindow { }
public class c__w_remote_open : PBWindow { }
public class c__w_remote_sms : PBWindow { }
public class c__w_rsort : PBWindow { }
public class c__w_sale : PBWindow { }
public class c__w_sale_alldetail_report : PBWindow { }
public class c__w_sale_bak : PBWindow { }
public class c__w_sale_select : PBWindow { }
public class c__w_sale_serial_input : PBWindow { }
public class c__w_saleprice_select : PBWindow { }
public class c__w_saveas : PBWindow { }
public class c__w_searchset : PBWindow { }
public class c__w_send : PBWindow { }
public class c__w_serial_input : PBWindow { }
public class c__w_serial_output : PBWindow { }
public class c__w_serial_show : PBWindow { }
public class c__w_set_height : PBWindow { }
public class c__w_showpic : PBWindow { }
public class c__w_sinvoice : PBWindow { }
public class c__w_sinvoice_select : PBWindow { }
public class c__w_sort : PBWindow { }
public class c__w_stock_lock : PBWindow { }
public class c__w_system_set : PBWindow { }
public class c__w_test : PBWindow { }
public class c__w_text_change : PBWindow { }
public class c__w_time : PBWindow { }
public class c__w_update_database : PBWindow { }
public class c__w_vendorprice : PBWindow { }
public class c__w_vendorprice_select : PBWindow { }
public class c__w_vendorprice_show : PBWindow { }
public class c__w_ver : PBWindow { }
public class c__w_workflow : PBWindow { }
public class c__w_workflow_select : PBWindow { }
public class c__w_workflow_show : PBWindow { }
public class c__w_wpay_detail_report : PBWindow { }
public class c__w_yearmonth : PBWindow { }
public class c__w_zone_input : PBWindow { }
public class c__w_zone_modify : PBWindow { }
