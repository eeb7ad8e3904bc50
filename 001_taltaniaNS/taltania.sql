-- The program's database (SQLite): the system settings that of_get_systemset reads through
-- d_based_system_set, the users who may sign in, and the operation log. The build makes
-- out/taltania.db from this file.
CREATE TABLE based_system_set (
	price_num INTEGER, qty_num INTEGER, price_manager TEXT, price_rate NUMERIC, pt_tax NUMERIC, zz_tax NUMERIC,
	cus_limit TEXT, printline INTEGER, out_price TEXT, sale_price TEXT, two_unit TEXT, manager_validdate TEXT,
	allow_nill TEXT, bprice_taxflag TEXT, price_taxflag TEXT, show_wprice TEXT);
INSERT INTO based_system_set VALUES (2, 0, '1', 0.20, 6, 17, '0', 7, '0', '0', 'n', 'y', 'y', 'y', 'y', 'y');

CREATE TABLE users (user_id TEXT PRIMARY KEY, user_name TEXT NOT NULL, password TEXT NOT NULL DEFAULT '');
INSERT INTO users VALUES ('super', '超级用户', '');

CREATE TABLE operlog (
	id INTEGER PRIMARY KEY AUTOINCREMENT, user_id TEXT, oper_time TEXT, oper_type TEXT, action TEXT,
	bill_no TEXT, amount NUMERIC, remark TEXT);
