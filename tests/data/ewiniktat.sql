-- A small source database of eWINIKTAT (MSSQL): the tables that its converter (ctrleWebiktatMigrator,
-- Rendszer > Adat import) joins in its SELECT, with the columns it reads, and two documents of 1987 under
-- two filing-plan items (ügykör 101 and 102, sector A1, retention 3, archive HN), then a third under ügykör 103,
-- whose sector Q7 is not in the target's torzsadatok.
CREATE TABLE ffoszam (uf_id int, uf_ev int, uf_ik_id int, uf_foszam int, uf_targy nvarchar(200), uf_it_id int, uf_agazatkod int, uf_szigse_id int)
CREATE TABLE falszam (ua_id int, ua_uf_id int, ua_alsz int, ua_imirkod nvarchar(10), ua_tp_id int, ua_megjegyz nvarchar(200), ua_bedat datetime, ua_kidat datetime, ua_iktdat datetime, ua_kugyazon nvarchar(50), ua_ahtipkod nvarchar(50))
CREATE TABLE tpartner (tp_id int, tp_pnevelo nvarchar(50), tp_pnev nvarchar(100), tp_ppir nvarchar(10), tp_phely nvarchar(50), tp_putca nvarchar(100))
CREATE TABLE ftargyszo (ts_ua_id int, ts_targyszo nvarchar(100))
CREATE TABLE tiktkonyv (ik_id int, ik_megnev nvarchar(100), ik_iktazon nvarchar(20))
CREATE TABLE tiratterv (it_id int, it_ukszam nvarchar(10), it_ukmegnev nvarchar(100), it_selkod int, it_leveltkod int)
CREATE TABLE kodtetel (ke_id int, ke_kodertek nvarchar(20))
CREATE TABLE tszemely (se_id int, se_nev nvarchar(100), se_sz_id int)
CREATE TABLE tszegys (sz_id int, sz_megnev nvarchar(100))
CREATE TABLE felintez (ue_ua_alsze int, ue_elintdat datetime)
CREATE TABLE fcsatol (uc_mihez_uf_id int, uc_mit_uf_id int)
INSERT INTO tiktkonyv VALUES (1, 'Iktatókönyv 1987', 'IK')
INSERT INTO kodtetel VALUES (1, 'A1'), (2, '3'), (3, 'HN'), (4, 'Q7')
INSERT INTO tiratterv VALUES (1, '101', 'Teszt tétel 101', 2, 3), (2, '102', 'Teszt tétel 102', 2, 3), (3, '103', 'Teszt tétel 103', 2, 3)
INSERT INTO ffoszam VALUES (1, 1987, 1, 1, 'Építési engedély', 1, 1, NULL), (2, 1987, 1, 2, 'Bejelentés', 2, 1, NULL), (3, 1987, 1, 3, 'Panasz', 3, 4, NULL)
INSERT INTO falszam VALUES (1, 1, 1, '71', NULL, 'Kérelem', '1987-03-02', NULL, '1987-03-02', NULL, NULL), (2, 2, 1, '71', NULL, 'Bejelentés', '1987-03-02', NULL, '1987-03-02', NULL, NULL), (3, 3, 1, '71', NULL, 'Panasz', '1987-03-02', NULL, '1987-03-02', NULL, NULL)
