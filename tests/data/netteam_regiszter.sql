-- A small source database of Netteam regiszter 1.19r5.06 (MySQL), the two tables that its converter
-- (ctrlKontroller1Migrator, Rendszer > Adat import, "Netteam regiszter") reads with its SELECT, and a few
-- rows. datum, erkezett and hatarido count seconds: the converter keeps their month and day, the year is ev.
-- Load it into a database of its own, e.g. with stubs/mariadb.sh started:
--   mariadb -h 127.0.0.1 -P 13306 -u eiktat -peiktat -e "create database iktato5"
--   mariadb -h 127.0.0.1 -P 13306 -u eiktat -peiktat iktato5 < tests/data/netteam_regiszter.sql
CREATE TABLE aktak (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ev INT, iktatoszam INT, alszam INT, datum INT,
  targy VARCHAR(255), bekuldo VARCHAR(100), ugyintezo VARCHAR(100), hivatkozasiszam VARCHAR(50),
  hatarido INT, erkezett INT, irany VARCHAR(10), iratfajta VARCHAR(30), irattarijel VARCHAR(10),
  irattarkelte INT, csatolas VARCHAR(30), eloirat VARCHAR(30), iktato VARCHAR(100), mellekletszam INT,
  megjegyzes TEXT, del CHAR(1), adatlap CHAR(1)
) CHARACTER SET utf8mb4;

CREATE TABLE adatlap (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, aid INT,
  stat2 VARCHAR(10), stat3 VARCHAR(10), stat4 VARCHAR(10), stat5 VARCHAR(10), stat6 VARCHAR(10),
  stat7 VARCHAR(10), stat8 VARCHAR(10), datum INT, user VARCHAR(50)
) CHARACTER SET utf8mb4;

-- 2678400 s = 1 February, 3888000 s = 15 February, 5184000 s = 2 March
INSERT INTO aktak (ev, iktatoszam, alszam, datum, targy, bekuldo, ugyintezo, hivatkozasiszam, hatarido, erkezett,
  irany, iratfajta, irattarijel, irattarkelte, csatolas, eloirat, iktato, mellekletszam, megjegyzes, del, adatlap) VALUES
 (1987, 1, 1, 2678400, 'Építési engedély', 'Teszt Elek', 'Rendszergazda', 'K-12/1987', 5184000, 2678400,
  'bejövő', '0', '', 0, '', '', 'Rendszergazda', 2, 'Első kérelem', 'n', 'n'),
 (1987, 1, 2, 3888000, 'Hiánypótlás', 'Teszt Elek', 'Rendszergazda', '', NULL, NULL,
  'kimenő', '0', '', 0, '', '', 'Rendszergazda', 0, '', 'i', 'n'),
 (1987, 2, 1, 5184000, 'Bejelentés őszről', 'Teszt Elek', 'Rendszergazda', '', NULL, 5184000,
  'bejövő', '0', '', 0, '', '', 'Rendszergazda', 1, '', 'n', 'i'),
 (1987, 3, 0, 5184000, 'Hibás sor: alszám nélkül', '', '', '', NULL, NULL,
  'bejövő', '0', '', 0, '', '', '', 0, '', 'n', 'n');

INSERT INTO adatlap (aid, stat2, stat3, stat4, stat5, stat6, stat7, stat8, datum, user)
  SELECT id, '1', '2', '', '', '', '', '', 5184000, 'admin' FROM aktak WHERE iktatoszam = 2;
