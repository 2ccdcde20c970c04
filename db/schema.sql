-- Database of the e-office program: tables, stored procedures and seed rows.
-- Load with: mysql -u root < db/schema.sql (drops and recreates database mhdoc).

DROP DATABASE IF EXISTS mhdoc;
CREATE DATABASE mhdoc CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE mhdoc;

CREATE USER IF NOT EXISTS 'mhdoc'@'localhost' IDENTIFIED BY 'mhdoc';
CREATE USER IF NOT EXISTS 'mhdoc'@'127.0.0.1' IDENTIFIED BY 'mhdoc';
GRANT ALL PRIVILEGES ON mhdoc.* TO 'mhdoc'@'localhost';
GRANT ALL PRIVILEGES ON mhdoc.* TO 'mhdoc'@'127.0.0.1';

-- ---------------------------------------------------------------------------------------------
-- Settings, log, offices and staff
-- ---------------------------------------------------------------------------------------------

CREATE TABLE mstbl (
    TBCOD  VARCHAR(10)  NOT NULL,
    TBKEY  VARCHAR(20)  NOT NULL,
    TBTXT0 VARCHAR(100) NOT NULL DEFAULT '',
    TBTXT1 VARCHAR(500) NOT NULL DEFAULT '',
    TBNUM0 INT          NOT NULL DEFAULT 0,
    PRIMARY KEY (TBCOD, TBKEY, TBTXT0)
);

CREATE TABLE app_log (
    log_id    BIGINT AUTO_INCREMENT PRIMARY KEY,
    tanggal   DATETIME     NOT NULL,
    user_id   INT          NULL,
    opd_id    INT          NULL,
    event     VARCHAR(50)  NULL,
    ket_event VARCHAR(100) NULL,
    result    VARCHAR(20)  NULL,
    detail    TEXT         NULL
);

CREATE TABLE msopd (
    opd_id        INT AUTO_INCREMENT PRIMARY KEY,
    nama_singkat  VARCHAR(50)  NOT NULL,
    nama_lengkap  VARCHAR(200) NOT NULL UNIQUE,
    email         VARCHAR(100) NULL,
    jenis_opd     CHAR(1)      NOT NULL DEFAULT '0',
    gps_lat       DOUBLE       NULL,
    gps_lng       DOUBLE       NULL,
    map_kelurahan INT          NULL
);

CREATE TABLE pegawai (
    user_id      INT AUTO_INCREMENT PRIMARY KEY,
    nik          VARCHAR(30)  NOT NULL UNIQUE,
    nip          VARCHAR(30)  NULL,
    nama_lengkap VARCHAR(150) NOT NULL,
    opd_id       INT          NOT NULL,
    grup         VARCHAR(2)   NOT NULL,
    jabatan      VARCHAR(150) NULL,
    email        VARCHAR(100) NULL,
    opd_admin    CHAR(1)      NULL,
    plt_grup     VARCHAR(2)   NULL,
    plt_opd      INT          NULL,
    pwd_hash     VARBINARY(255) NULL,
    pwd_salt     VARBINARY(255) NULL,
    flg          CHAR(1)      NOT NULL DEFAULT 'A',
    CONSTRAINT fk_pegawai_opd FOREIGN KEY (opd_id) REFERENCES msopd (opd_id)
);

DELIMITER //

-- Profile of an active pegawai by login (NIK); the client reads the columns by position.
CREATE PROCEDURE sp_login(IN p_login VARCHAR(30))
BEGIN
    SELECT p.user_id, p.nik, p.nip, p.nama_lengkap, p.opd_id, o.nama_singkat, o.nama_lengkap,
           p.grup, p.jabatan, p.email, p.plt_grup, p.plt_opd, p.opd_admin
      FROM pegawai p
      JOIN msopd o ON o.opd_id = p.opd_id
     WHERE p.nik = p_login AND p.flg = 'A';
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows. Both users sign in with password 12345 (HMAC-SHA512 keyed with the salt).
-- ---------------------------------------------------------------------------------------------

INSERT INTO mstbl (TBCOD, TBKEY, TBTXT0, TBTXT1, TBNUM0) VALUES
    ('APP', 'APIURL', 'MHDOC', '127.0.0.1:5080', 0),
    ('APP', 'APIURL', 'BERITA', '127.0.0.1:5080', 0),
    ('APP', 'APIURL', 'BERITACOVER', '127.0.0.1:5080', 0),
    ('APP', 'APIURL', 'ESIGN', '127.0.0.1:5080', 0),
    ('APP', 'SIGNUSR', '6D:8?', '6D:8?`ab', 0),
    ('APP', 'DATA', 'SORT', '1', 0),
    ('APP', 'DATA', 'PERIODE', '', 30);

INSERT INTO msopd (opd_id, nama_singkat, nama_lengkap, email, jenis_opd) VALUES
    (1, 'DISKOMINFO', 'DINAS KOMUNIKASI DAN INFORMATIKA', 'kominfo@pemda.test', '0');

INSERT INTO pegawai (user_id, nik, nip, nama_lengkap, opd_id, grup, jabatan, email, opd_admin, pwd_hash, pwd_salt, flg) VALUES
    (1, 'admin', NULL, 'Administrator Sistem', 1, '0', 'ADMIN', 'admin@pemda.test', '1',
     UNHEX('2B548B2BF2E68DC4F747688A6DC3CAAA0401E84E954C2FDC4644A44C93F7730710434C9369295902F86B91583F55D39966D16C4D032121AF20731E56BF693969'),
     UNHEX('954F844ADF4D1D226B5853627EC715A15372CD34AF5BC05B3F7CDE6951C032FA234190E65A1350821BBCF25C221EFCCF626FA039B118F5CDE948953A6C79E77FCE98A1A94DFAE78530DBD7D8DCCC849024C452F559AA92900AE420C4BD0DB6667E41086DD016899A7A41760FBEFFB04670C636BA78562D88A95D7B1282346C6B'),
     'A'),
    (2, '3271010101800001', '198001012005011001', 'Budi Santoso', 1, '6', 'SEKRETARIS DINAS', 'budi@pemda.test', '1',
     UNHEX('CB72DD99E3B88C718F924D74015E14D04AD68797BF0DB48A5FC39520960213574F0B4AC64851B8F06F843CFAFADEF637CD9F708A043F0BBFAF3747E96302DF6B'),
     UNHEX('D41BFCBA2BF621250EB13B3BAD98AF9B66E0283605E11B3D099471FA9229EA48F44A3967ECEA56F8A56930EA9A975A67E69718B3DCA843D901EED1A36D60993F1CDB5FAA73BB479182A3032C20868576CEA8370DECE6677632F7B70628E12E1746C1565ED0EA6A29C14C7B337300828EAC9198A5474BC023125261BCC7A42D7C'),
     'A');

-- ---------------------------------------------------------------------------------------------
-- Offices and staff: OPD, pegawai, acting posts, mutation, leave
-- ---------------------------------------------------------------------------------------------

CREATE TABLE mutasi_pegawai (
    mutasi_id   INT AUTO_INCREMENT PRIMARY KEY,
    jenis_mutasi TINYINT     NOT NULL,
    user_id     INT          NOT NULL,
    opd_awal    INT          NOT NULL,
    opd_tujuan  INT          NULL,
    grup_tujuan VARCHAR(2)   NULL,
    jabatan     VARCHAR(150) NULL,
    ket         VARCHAR(500) NULL,
    tanggal     DATETIME     NOT NULL
);

CREATE TABLE cuti_pegawai (
    cuti_id         INT AUTO_INCREMENT PRIMARY KEY,
    user_id         INT          NOT NULL,
    tanggal_start   DATE         NOT NULL,
    tanggal_selesai DATE         NOT NULL,
    alasan          VARCHAR(500) NOT NULL,
    flg             CHAR(1)      NOT NULL DEFAULT '0'
);

DELIMITER //

-- Combo sources, (display, value): '1' pegawai of OPD p_id, '3' OPD of jenis p_id,
-- '4' the letter templates OPD p_id may use, '5' the kecamatan a kelurahan maps to.
CREATE PROCEDURE sp_list_combobox(IN p_jenis VARCHAR(2), IN p_id INT, IN p_string VARCHAR(200))
BEGIN
    IF p_jenis = '1' THEN
        SELECT nama_lengkap, user_id FROM pegawai WHERE opd_id = p_id AND flg = 'A' ORDER BY nama_lengkap;
    ELSEIF p_jenis = '3' THEN
        SELECT nama_lengkap, opd_id FROM msopd WHERE jenis_opd = p_id ORDER BY nama_lengkap;
    ELSEIF p_jenis = '4' THEN
        SELECT nama_format, template_id FROM template_surat WHERE (opd_id = p_id OR share_flg = '1') AND flg = 'A' ORDER BY nama_format;
    ELSEIF p_jenis = '5' THEN
        SELECT nama_lengkap, opd_id FROM msopd WHERE nama_lengkap LIKE 'KECAMATAN%' ORDER BY nama_lengkap;
    END IF;
END //

CREATE PROCEDURE sp_list_opd()
BEGIN
    SELECT o.opd_id, o.nama_lengkap AS 'Nama OPD', o.nama_singkat AS 'Nama Singkat',
           IFNULL(o.email, '') AS 'Email', IF(o.jenis_opd = '1', 'KELURAHAN', 'DINAS') AS 'Jenis',
           (SELECT COUNT(*) FROM pegawai p WHERE p.opd_id = o.opd_id) AS 'Jumlah Pegawai',
           o.gps_lat, o.gps_lng
      FROM msopd o
     ORDER BY o.nama_lengkap;
END //

-- Returns 1 when the name is taken by another OPD, 2 when saved.
CREATE PROCEDURE sp_save_opd(IN p_exec CHAR(1), IN p_opd_id INT, IN p_jenis CHAR(1), IN p_nama_short VARCHAR(50),
    IN p_nama_full VARCHAR(200), IN p_gps_lat DOUBLE, IN p_gps_lng DOUBLE, IN p_email VARCHAR(100), IN p_mapkel INT)
BEGIN
    IF EXISTS (SELECT 1 FROM msopd WHERE nama_lengkap = p_nama_full AND (p_exec = 'N' OR opd_id <> p_opd_id)) THEN
        SELECT 1;
    ELSEIF p_exec = 'N' THEN
        INSERT INTO msopd (nama_singkat, nama_lengkap, email, jenis_opd, gps_lat, gps_lng, map_kelurahan)
        VALUES (p_nama_short, p_nama_full, p_email, p_jenis, p_gps_lat, p_gps_lng, p_mapkel);
        SELECT 2;
    ELSE
        UPDATE msopd SET nama_singkat = p_nama_short, nama_lengkap = p_nama_full, email = p_email, jenis_opd = p_jenis,
               gps_lat = p_gps_lat, gps_lng = p_gps_lng, map_kelurahan = p_mapkel
         WHERE opd_id = p_opd_id;
        SELECT 2;
    END IF;
END //

-- The administrator sees every pegawai, anyone else the pegawai of his own OPD; flg 'N' marks a
-- registration waiting for verification.
CREATE PROCEDURE sp_list_pegawai(IN p_user_id INT)
BEGIN
    SELECT p.user_id, p.nik AS 'N.I.K', IFNULL(p.nip, '') AS 'N.I.P', p.nama_lengkap AS 'Nama Lengkap',
           IFNULL(p.jabatan, '') AS 'Jabatan', o.nama_lengkap AS 'Nama OPD', IFNULL(p.email, '') AS 'Email',
           CASE p.flg WHEN 'A' THEN 'AKTIF' WHEN 'N' THEN 'BELUM VERIFIKASI' ELSE 'NON AKTIF' END AS 'Status',
           p.grup, o.jenis_opd, p.flg
      FROM pegawai p
      JOIN msopd o ON o.opd_id = p.opd_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE u.grup = '0' OR p.opd_id = u.opd_id
     ORDER BY p.nama_lengkap;
END //

-- Returns 1 when the NIK is taken by another pegawai, 2 when saved; the password is set only for a
-- new pegawai.
CREATE PROCEDURE sp_save_pegawai(IN p_exec CHAR(1), IN p_user_id INT, IN p_nik VARCHAR(30), IN p_nip VARCHAR(30),
    IN p_nama VARCHAR(150), IN p_opd_id INT, IN p_grup INT, IN p_jabatan VARCHAR(150), IN p_email VARCHAR(100),
    IN p_admin_opd CHAR(1), IN p_pwd_hash VARBINARY(255), IN p_pwd_salt VARBINARY(255))
BEGIN
    IF EXISTS (SELECT 1 FROM pegawai WHERE nik = p_nik AND (p_exec = 'N' OR user_id <> p_user_id)) THEN
        SELECT 1;
    ELSEIF p_exec = 'N' THEN
        INSERT INTO pegawai (nik, nip, nama_lengkap, opd_id, grup, jabatan, email, opd_admin, pwd_hash, pwd_salt, flg)
        VALUES (p_nik, p_nip, p_nama, p_opd_id, p_grup, p_jabatan, p_email, p_admin_opd, p_pwd_hash, p_pwd_salt, 'A');
        SELECT 2;
    ELSE
        UPDATE pegawai SET nik = p_nik, nip = p_nip, nama_lengkap = p_nama, opd_id = p_opd_id, grup = p_grup,
               jabatan = p_jabatan, email = p_email, opd_admin = p_admin_opd
         WHERE user_id = p_user_id;
        SELECT 2;
    END IF;
END //

CREATE PROCEDURE sp_combo_pegawai_by_grup(IN p_grup_id VARCHAR(2), IN p_opd_id INT)
BEGIN
    SELECT nama_lengkap, user_id FROM pegawai
     WHERE grup = p_grup_id AND flg = 'A' AND (opd_id = p_opd_id OR p_grup_id IN ('10', '11', '12'))
     ORDER BY nama_lengkap;
END //

CREATE PROCEDURE sp_list_mutasi_pegawai()
BEGIN
    SELECT m.mutasi_id, DATE_FORMAT(m.tanggal, '%Y-%m-%d %H:%i') AS 'Tanggal', p.nik AS 'N.I.K',
           p.nama_lengkap AS 'Nama Pegawai',
           ELT(m.jenis_mutasi, 'MUTASI', 'PENSIUN', 'BERHENTI', 'DIBERHENTIKAN') AS 'Jenis Mutasi',
           a.nama_lengkap AS 'OPD Awal', IFNULL(t.nama_lengkap, '') AS 'OPD Tujuan',
           IFNULL(m.jabatan, '') AS 'Jabatan', IFNULL(m.ket, '') AS 'Keterangan'
      FROM mutasi_pegawai m
      JOIN pegawai p ON p.user_id = m.user_id
      JOIN msopd a ON a.opd_id = m.opd_awal
      LEFT JOIN msopd t ON t.opd_id = m.opd_tujuan
     ORDER BY m.tanggal DESC, m.mutasi_id DESC;
END //

-- A mutation (1) moves the pegawai to the new OPD, grup and post; retirement and the other kinds
-- (2-4) make him inactive.
CREATE PROCEDURE sp_save_mutasi_pegawai(IN p_jenis_mutasi INT, IN p_user_id INT, IN p_opd_awal INT, IN p_opd_tujuan INT,
    IN p_grup_tujuan VARCHAR(2), IN p_jabatan VARCHAR(150), IN p_ket VARCHAR(500))
BEGIN
    INSERT INTO mutasi_pegawai (jenis_mutasi, user_id, opd_awal, opd_tujuan, grup_tujuan, jabatan, ket, tanggal)
    VALUES (p_jenis_mutasi, p_user_id, p_opd_awal, p_opd_tujuan, p_grup_tujuan, p_jabatan, p_ket, NOW());
    IF p_jenis_mutasi = 1 THEN
        UPDATE pegawai SET opd_id = p_opd_tujuan, grup = IFNULL(p_grup_tujuan, grup), jabatan = IFNULL(p_jabatan, jabatan)
         WHERE user_id = p_user_id;
    ELSE
        UPDATE pegawai SET flg = 'X' WHERE user_id = p_user_id;
    END IF;
END //

-- Leaves of the pegawai of the caller's OPD.
CREATE PROCEDURE sp_list_cuti_pegawai(IN p_user_id INT)
BEGIN
    SELECT c.cuti_id, p.nama_lengkap AS 'Nama Pegawai', DATE_FORMAT(c.tanggal_start, '%Y-%m-%d') AS 'Tanggal Mulai',
           DATE_FORMAT(c.tanggal_selesai, '%Y-%m-%d') AS 'Tanggal Selesai', c.alasan AS 'Alasan'
      FROM cuti_pegawai c
      JOIN pegawai p ON p.user_id = c.user_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE p.opd_id = u.opd_id
     ORDER BY c.tanggal_start DESC;
END //

DELIMITER ;

INSERT INTO msopd (opd_id, nama_singkat, nama_lengkap, email, jenis_opd) VALUES
    (2, 'KEC-UTARA', 'KECAMATAN UTARA', 'utara@pemda.test', '0'),
    (3, 'KEL-MEKAR', 'KELURAHAN MEKARSARI', 'mekarsari@pemda.test', '1');

-- A self-registered employee waiting for verification (registered with password 12345).
INSERT INTO pegawai (user_id, nik, nama_lengkap, opd_id, grup, email, pwd_hash, pwd_salt, flg)
SELECT 3, '3271010202900002', 'Siti Rahma', 1, '4', 'siti@pemda.test', pwd_hash, pwd_salt, 'N' FROM pegawai WHERE user_id = 2;

-- ---------------------------------------------------------------------------------------------
-- Documents: letter templates and sign settings
-- ---------------------------------------------------------------------------------------------

-- qr_flg '1' stamps the QR; x/y are points from the page's left and bottom edges, size the QR's side.
CREATE TABLE IF NOT EXISTS template_surat (
    template_id     INT AUTO_INCREMENT PRIMARY KEY,
    opd_id          INT          NOT NULL,
    jenis_disposisi CHAR(1)      NOT NULL DEFAULT '0',
    nama_format     VARCHAR(200) NOT NULL,
    nama_file       VARCHAR(100) NULL,
    qr_flg          CHAR(1)      NOT NULL DEFAULT '0',
    qr_page         SMALLINT     NOT NULL DEFAULT 0,
    qr_xaxis        SMALLINT     NOT NULL DEFAULT 0,
    qr_yaxis        SMALLINT     NOT NULL DEFAULT 0,
    qr_size         SMALLINT     NOT NULL DEFAULT 100,
    share_flg       CHAR(1)      NOT NULL DEFAULT '0',
    ket             VARCHAR(500) NULL,
    user_id         INT          NOT NULL DEFAULT 0,
    flg             CHAR(1)      NOT NULL DEFAULT 'A'
);

-- sign_id is a grup code or a user_id (by the template's jenis_disposisi); the QR goes on the first
-- page whose text holds the sign_tag of the template's active (sign_flg '1') row.
CREATE TABLE IF NOT EXISTS template_surat_sign (
    tsign_id     INT AUTO_INCREMENT PRIMARY KEY,
    template_id  INT          NOT NULL,
    sign_id      INT          NOT NULL,
    sign_flg     CHAR(1)      NOT NULL DEFAULT '1',
    sign_visible CHAR(1)      NOT NULL DEFAULT '1',
    sign_tag     VARCHAR(100) NOT NULL,
    sign_width   SMALLINT     NOT NULL DEFAULT 0,
    sign_height  SMALLINT     NOT NULL DEFAULT 0,
    sign_page    SMALLINT     NOT NULL DEFAULT 0,
    sign_xaxis   SMALLINT     NOT NULL DEFAULT 0,
    sign_yaxis   SMALLINT     NOT NULL DEFAULT 0,
    UNIQUE KEY uq_template_sign (template_id, sign_id)
);

-- Sign and QR layout per letter type for documents without a template (kenpa, 'SP').
CREATE TABLE IF NOT EXISTS sign_settings (
    jenis       CHAR(2)  NOT NULL PRIMARY KEY,
    sign_page   SMALLINT NOT NULL DEFAULT 0,
    sign_xaxis  SMALLINT NOT NULL DEFAULT 0,
    sign_yaxis  SMALLINT NOT NULL DEFAULT 0,
    qr_page     SMALLINT NOT NULL DEFAULT 0,
    qr_xaxis    SMALLINT NOT NULL DEFAULT 0,
    qr_yaxis    SMALLINT NOT NULL DEFAULT 0,
    qr_size     SMALLINT NOT NULL DEFAULT 100,
    sign_width  SMALLINT NOT NULL DEFAULT 0,
    sign_height SMALLINT NOT NULL DEFAULT 0
);

INSERT IGNORE INTO sign_settings VALUES ('SP', 0, 350, 60, 0, 40, 40, 80, 150, 75);

DROP PROCEDURE IF EXISTS sp_get_sign_settings;
DELIMITER //
-- No row, no QR. DocumentHelper reads columns 4 to 6 (qr x, y, size) by position.
CREATE PROCEDURE sp_get_sign_settings(IN p_jenis VARCHAR(2), IN p_surat_id INT)
BEGIN
    SELECT sign_page, sign_xaxis, sign_yaxis, qr_page, qr_xaxis, qr_yaxis, qr_size, sign_width, sign_height
      FROM sign_settings WHERE jenis = p_jenis;
END //
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Signature images (kept by the API under sign/{user_id}.jpg), shared by the signing modules
-- ---------------------------------------------------------------------------------------------

CREATE TABLE sign_files (
    user_id   INT          NOT NULL PRIMARY KEY,
    nama_file VARCHAR(200) NOT NULL,
    tanggal   DATETIME     NOT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Disposisi: the routing steps of letters, shared by surat masuk (SM), surat keluar (SK),
-- surat khusus (SH) and surat langsung (SL); each step goes from pengirim to penerima.
-- flg: 'N' new, 'R' read, 'F' forwarded (a next step exists); the modules add their own.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE disposisi (
    disposisi_id INT AUTO_INCREMENT PRIMARY KEY,
    jenis_surat  CHAR(2)       NOT NULL,
    surat_id     INT           NOT NULL,
    pengirim_id  INT           NOT NULL,
    penerima_id  INT           NOT NULL,
    pesan        VARCHAR(1000) NOT NULL DEFAULT '',
    tanggal      DATETIME      NOT NULL,
    flg          CHAR(1)       NOT NULL DEFAULT 'N',
    KEY ix_disposisi_surat (jenis_surat, surat_id)
);

DELIMITER //

-- One step in the layout of its letter type: each module defines sp_detail_disposisi_<jenis>.
CREATE PROCEDURE sp_detail_disposisi_surat(IN p_disposisi_id INT)
BEGIN
    DECLARE v_jenis CHAR(2);
    SELECT jenis_surat INTO v_jenis FROM disposisi WHERE disposisi_id = p_disposisi_id;
    IF v_jenis = 'SM' THEN
        CALL sp_detail_disposisi_sm(p_disposisi_id);
    ELSEIF v_jenis = 'SK' THEN
        CALL sp_detail_disposisi_sk(p_disposisi_id);
    ELSEIF v_jenis = 'SH' THEN
        CALL sp_detail_disposisi_sh(p_disposisi_id);
    ELSEIF v_jenis = 'SL' THEN
        CALL sp_detail_disposisi_sl(p_disposisi_id);
    END IF;
END //

-- Routing history of one letter (p_jenis_surat SM/SK/SH/SL), oldest step first; p_long_date '1'
-- writes the month's name.
CREATE PROCEDURE sp_list_riwayat_surat_by_id(IN p_surat_id INT, IN p_jenis_surat VARCHAR(2), IN p_long_date CHAR(1))
BEGIN
    SELECT d.disposisi_id, d.pengirim_id, d.flg,
           DATE_FORMAT(d.tanggal, IF(p_long_date = '1', '%d %M %Y %H:%i', '%d/%m/%Y %H:%i')) AS 'Tanggal',
           pk.nama_lengkap AS 'Pengirim', pn.nama_lengkap AS 'Penerima', d.pesan AS 'Pesan',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' WHEN 'F' THEN 'DITERUSKAN' ELSE d.flg END AS 'Status'
      FROM disposisi d
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.surat_id = p_surat_id AND d.jenis_surat = p_jenis_surat
     ORDER BY d.disposisi_id;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Surat masuk: incoming letters of an office, their attachments (stored by the API) and their
-- routing (disposisi 'SM')
-- ---------------------------------------------------------------------------------------------

CREATE TABLE surat_masuk (
    surat_id      INT AUTO_INCREMENT PRIMARY KEY,
    pembuat_id    INT          NOT NULL,
    opd_id        INT          NOT NULL,
    tanggal_surat DATE         NOT NULL,
    nomor_surat   VARCHAR(100) NOT NULL DEFAULT '',
    perihal       VARCHAR(500) NOT NULL,
    asal_surat    VARCHAR(200) NOT NULL DEFAULT '',
    pesan         VARCHAR(1000) NOT NULL DEFAULT '',
    nomor_agenda  VARCHAR(50)  NOT NULL DEFAULT '',
    sifat_surat   VARCHAR(20)  NOT NULL DEFAULT '',
    uuid_surat    CHAR(32)     NOT NULL,
    flg           CHAR(1)      NOT NULL DEFAULT 'A',
    created       DATETIME     NOT NULL
);

-- nama_file: the stored name ({uuid}.{ext}); nama_asli: the name the file had on the sender's disk.
CREATE TABLE surat_masuk_files (
    file_id   INT AUTO_INCREMENT PRIMARY KEY,
    surat_id  INT          NOT NULL,
    user_id   INT          NOT NULL,
    uuid      CHAR(32)     NOT NULL,
    nama_file VARCHAR(100) NOT NULL,
    nama_asli VARCHAR(255) NOT NULL,
    ext_file  VARCHAR(10)  NOT NULL,
    KEY ix_surat_masuk_files (surat_id)
);

DELIMITER //

-- Letters of the caller's office in a month (p_bulan 1-12, 0 every month) of a year (0 every
-- year), newest first, at most p_limit rows (0 no limit).
CREATE PROCEDURE sp_list_filtered_surat_masuk(IN p_user_id INT, IN p_bulan INT, IN p_tahun INT, IN p_limit INT)
BEGIN
    DECLARE v_limit INT DEFAULT IF(p_limit > 0, p_limit, 2147483647);
    SELECT s.surat_id, s.pembuat_id, s.flg, DATE_FORMAT(s.tanggal_surat, '%Y-%m-%d') AS 'Tanggal Surat',
           s.nomor_surat AS 'Nomor Surat', s.perihal AS 'Perihal', s.asal_surat AS 'Asal Surat',
           s.nomor_agenda AS 'Nomor Agenda', s.sifat_surat AS 'Sifat',
           (SELECT COUNT(*) FROM surat_masuk_files f WHERE f.surat_id = s.surat_id) AS 'Lampiran',
           p.nama_lengkap AS 'Dicatat Oleh'
      FROM surat_masuk s
      JOIN pegawai p ON p.user_id = s.pembuat_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE s.opd_id = u.opd_id
       AND (p_bulan = 0 OR MONTH(s.tanggal_surat) = p_bulan)
       AND (p_tahun = 0 OR YEAR(s.tanggal_surat) = p_tahun)
     ORDER BY s.tanggal_surat DESC, s.surat_id DESC
     LIMIT v_limit;
END //

CREATE PROCEDURE sp_list_surat_masuk(IN p_user_id INT)
BEGIN
    CALL sp_list_filtered_surat_masuk(p_user_id, 0, 0, 0);
END //

-- The client reads: 0 the label, 1 the stored name (for the download), 2 the extension.
CREATE PROCEDURE sp_list_surat_masuk_files(IN p_surat_id INT)
BEGIN
    SELECT nama_asli, nama_file, ext_file FROM surat_masuk_files WHERE surat_id = p_surat_id ORDER BY file_id;
END //

-- Records a letter and its first routing step from the caller to p_penerima_id; returns the new
-- surat_id, or -1 when p_penerima_id is no active pegawai.
CREATE PROCEDURE sp_save_surat_masuk_tup(IN p_user_id INT, IN p_penerima_id INT, IN p_tanggal_surat DATE,
    IN p_nomor_surat VARCHAR(100), IN p_perihal VARCHAR(500), IN p_asal_surat VARCHAR(200), IN p_pesan VARCHAR(1000),
    IN p_nomor_agenda VARCHAR(50), IN p_sifat_surat VARCHAR(20))
BEGIN
    DECLARE v_surat_id INT;
    IF NOT EXISTS (SELECT 1 FROM pegawai WHERE user_id = p_penerima_id AND flg = 'A') THEN
        SELECT -1;
    ELSE
        INSERT INTO surat_masuk (pembuat_id, opd_id, tanggal_surat, nomor_surat, perihal, asal_surat, pesan, nomor_agenda,
                                 sifat_surat, uuid_surat, created)
        SELECT p_user_id, opd_id, p_tanggal_surat, IFNULL(p_nomor_surat, ''), p_perihal, IFNULL(p_asal_surat, ''),
               IFNULL(p_pesan, ''), IFNULL(p_nomor_agenda, ''), IFNULL(p_sifat_surat, ''), REPLACE(UUID(), '-', ''), NOW()
          FROM pegawai WHERE user_id = p_user_id;
        SET v_surat_id = LAST_INSERT_ID();
        INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal)
        VALUES ('SM', v_surat_id, p_user_id, p_penerima_id, IFNULL(p_pesan, ''), NOW());
        SELECT v_surat_id;
    END IF;
END //

-- As sp_save_surat_masuk_tup, to the Sekretaris Dinas (grup 6) of the caller's office, or its
-- Lurah (grup 2) when the office is a kelurahan; -1 when the office has none.
CREATE PROCEDURE sp_save_surat_masuk(IN p_user_id INT, IN p_tanggal_surat DATE, IN p_nomor_surat VARCHAR(100),
    IN p_perihal VARCHAR(500), IN p_asal_surat VARCHAR(200), IN p_pesan VARCHAR(1000), IN p_nomor_agenda VARCHAR(50),
    IN p_sifat_surat VARCHAR(20))
BEGIN
    DECLARE v_penerima_id INT;
    SET v_penerima_id = (SELECT p.user_id
                           FROM pegawai u
                           JOIN msopd o ON o.opd_id = u.opd_id
                           JOIN pegawai p ON p.opd_id = u.opd_id AND p.flg = 'A' AND p.grup = IF(o.jenis_opd = '1', '2', '6')
                          WHERE u.user_id = p_user_id
                          ORDER BY p.user_id LIMIT 1);
    CALL sp_save_surat_masuk_tup(p_user_id, IFNULL(v_penerima_id, 0), p_tanggal_surat, p_nomor_surat, p_perihal,
                                 p_asal_surat, p_pesan, p_nomor_agenda, p_sifat_surat);
END //

-- Recipients of a letter sent straight to the leadership's secretariat: the active T.U.P (grup 8).
CREATE PROCEDURE sp_combo_tup()
BEGIN
    SELECT nama_lengkap, user_id FROM pegawai WHERE grup = '8' AND flg = 'A' ORDER BY nama_lengkap;
END //

-- The caller's routing steps of incoming letters: p_jenis_disposisi '0' received, else sent.
CREATE PROCEDURE sp_list_disposisi_surat_masuk(IN p_user_id INT, IN p_jenis_disposisi CHAR(1))
BEGIN
    SELECT d.disposisi_id, d.surat_id, d.pengirim_id, d.penerima_id, d.flg,
           DATE_FORMAT(d.tanggal, '%Y-%m-%d %H:%i') AS 'Tanggal', pk.nama_lengkap AS 'Pengirim',
           pn.nama_lengkap AS 'Penerima', s.nomor_surat AS 'Nomor Surat', s.perihal AS 'Perihal',
           s.asal_surat AS 'Asal Surat', s.sifat_surat AS 'Sifat',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' WHEN 'F' THEN 'DITERUSKAN' ELSE d.flg END AS 'Status'
      FROM disposisi d
      JOIN surat_masuk s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.jenis_surat = 'SM' AND IF(p_jenis_disposisi = '0', d.penerima_id, d.pengirim_id) = p_user_id
     ORDER BY d.disposisi_id DESC;
END //

-- Layout read by DisposisiController.DetailDisposisiSuratMasuk (14 columns, by position).
CREATE PROCEDURE sp_detail_disposisi_sm(IN p_disposisi_id INT)
BEGIN
    SELECT DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i'), pk.nama_lengkap, pn.nama_lengkap,
           DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y'), s.nomor_surat, s.perihal, s.asal_surat, d.pesan,
           (SELECT COUNT(*) FROM surat_masuk_files f WHERE f.surat_id = s.surat_id),
           d.pengirim_id, d.penerima_id, pk.grup, pn.grup, d.flg
      FROM disposisi d
      JOIN surat_masuk s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.disposisi_id = p_disposisi_id;
END //

-- Forwards a step: it becomes 'F' and the letter goes on from p_pengirim_id to p_penerima_id.
CREATE PROCEDURE sp_save_disposisi_surat_masuk(IN p_disposisi_id INT, IN p_pengirim_id INT, IN p_penerima_id INT,
    IN p_pesan VARCHAR(1000))
BEGIN
    INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal)
    SELECT 'SM', surat_id, p_pengirim_id, p_penerima_id, p_pesan, NOW() FROM disposisi WHERE disposisi_id = p_disposisi_id;
    UPDATE disposisi SET flg = 'F' WHERE disposisi_id = p_disposisi_id;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Surat langsung (kirim dokumen): a document sent straight to one pegawai, its file kept by the
-- API, its one routing step in disposisi ('SL')
-- ---------------------------------------------------------------------------------------------

-- nama_file: the name the file had on the sender's disk (the API stores it as suratlangsung/{surat_id}.{ext}).
CREATE TABLE surat_langsung (
    surat_id      INT AUTO_INCREMENT PRIMARY KEY,
    user_id       INT           NOT NULL,
    penerima_id   INT           NOT NULL,
    tanggal_surat DATE          NOT NULL,
    perihal       VARCHAR(500)  NOT NULL,
    pesan         VARCHAR(1000) NOT NULL DEFAULT '',
    nama_file     VARCHAR(255)  NOT NULL,
    flg           CHAR(1)       NOT NULL DEFAULT 'A',
    created       DATETIME      NOT NULL
);

DELIMITER //

-- Documents the caller sent, newest first; the file name comes as file_lampiran here and as
-- nama_file in the filtered list (each caller hides its own name).
CREATE PROCEDURE sp_list_surat_langsung(IN p_user_id INT)
BEGIN
    SELECT s.surat_id, s.nama_file AS file_lampiran, s.flg, DATE_FORMAT(s.tanggal_surat, '%Y-%m-%d') AS 'Tanggal',
           s.perihal AS 'Perihal', p.nama_lengkap AS 'Penerima', s.pesan AS 'Pesan',
           IF(d.flg = 'N', 'BELUM DIBACA', 'DIBACA') AS 'Status'
      FROM surat_langsung s
      JOIN pegawai p ON p.user_id = s.penerima_id
      JOIN disposisi d ON d.jenis_surat = 'SL' AND d.surat_id = s.surat_id
     WHERE s.user_id = p_user_id
     ORDER BY s.tanggal_surat DESC, s.surat_id DESC;
END //

-- As sp_list_surat_langsung, in a month (1-12, 0 every month) of a year (0 every year), at most
-- p_limit rows (0 no limit).
CREATE PROCEDURE sp_list_filtered_surat_langsung(IN p_user_id INT, IN p_bulan INT, IN p_tahun INT, IN p_limit INT)
BEGIN
    DECLARE v_limit INT DEFAULT IF(p_limit > 0, p_limit, 2147483647);
    SELECT s.surat_id, s.nama_file, s.flg, DATE_FORMAT(s.tanggal_surat, '%Y-%m-%d') AS 'Tanggal',
           s.perihal AS 'Perihal', p.nama_lengkap AS 'Penerima', s.pesan AS 'Pesan',
           IF(d.flg = 'N', 'BELUM DIBACA', 'DIBACA') AS 'Status'
      FROM surat_langsung s
      JOIN pegawai p ON p.user_id = s.penerima_id
      JOIN disposisi d ON d.jenis_surat = 'SL' AND d.surat_id = s.surat_id
     WHERE s.user_id = p_user_id
       AND (p_bulan = 0 OR MONTH(s.tanggal_surat) = p_bulan)
       AND (p_tahun = 0 OR YEAR(s.tanggal_surat) = p_tahun)
     ORDER BY s.tanggal_surat DESC, s.surat_id DESC
     LIMIT v_limit;
END //

-- The caller's direct documents: p_jenis_disposisi '0' received, else sent.
CREATE PROCEDURE sp_list_disposisi_surat_langsung(IN p_user_id INT, IN p_jenis_disposisi CHAR(1))
BEGIN
    SELECT d.disposisi_id, d.surat_id, d.flg, DATE_FORMAT(d.tanggal, '%Y-%m-%d %H:%i') AS 'Tanggal',
           pk.nama_lengkap AS 'Pengirim', pn.nama_lengkap AS 'Penerima', s.perihal AS 'Perihal', d.pesan AS 'Pesan',
           IF(d.flg = 'N', 'BELUM DIBACA', 'DIBACA') AS 'Status'
      FROM disposisi d
      JOIN surat_langsung s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.jenis_surat = 'SL' AND IF(p_jenis_disposisi = '0', d.penerima_id, d.pengirim_id) = p_user_id
     ORDER BY d.disposisi_id DESC;
END //

-- Layout read by DisposisiController.DetailDisposisiSuratLangsung (by position; 6 and 7 unread).
CREATE PROCEDURE sp_detail_disposisi_sl(IN p_disposisi_id INT)
BEGIN
    SELECT DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i'), pk.nama_lengkap, pn.nama_lengkap,
           DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y'), s.perihal, d.pesan, d.pengirim_id, d.penerima_id,
           s.nama_file, s.surat_id
      FROM disposisi d
      JOIN surat_langsung s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.disposisi_id = p_disposisi_id;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Letter templates: list, save, copy and sign layouts; the files go through the API
-- (template/upload_file stores them by nama_file).
-- ---------------------------------------------------------------------------------------------

DELIMITER //

-- The administrator sees every template, anyone else those of his own OPD and the shared ones.
CREATE PROCEDURE sp_list_template_surat(IN p_user_id INT)
BEGIN
    SELECT t.template_id, t.nama_format AS 'Nama Format', o.nama_lengkap AS 'Nama OPD',
           IF(t.jenis_disposisi = '1', 'LANGSUNG', 'BERJENJANG') AS 'Jenis Disposisi',
           IF(t.qr_flg = '1', 'YA', 'TIDAK') AS 'QR Code', IF(t.share_flg = '1', 'YA', 'TIDAK') AS 'Dibagikan',
           IFNULL(p.nama_lengkap, '') AS 'Khusus Pegawai', IFNULL(t.ket, '') AS 'Keterangan',
           t.nama_file, t.jenis_disposisi, t.flg
      FROM template_surat t
      JOIN msopd o ON o.opd_id = t.opd_id
      LEFT JOIN pegawai p ON p.user_id = t.user_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE u.grup = '0' OR t.opd_id = u.opd_id OR t.share_flg = '1'
     ORDER BY o.nama_lengkap, t.nama_format;
END //

-- 'N' inserts and returns the new template_id, 'E' updates p_data_id (the file stays).
CREATE PROCEDURE sp_save_template_surat(IN p_exec CHAR(1), IN p_data_id INT, IN p_jenis_disposisi CHAR(1),
    IN p_opd_id INT, IN p_nama VARCHAR(200), IN p_qr_flg CHAR(1), IN p_qr_page INT, IN p_qr_xaxis INT,
    IN p_qr_yaxis INT, IN p_qr_size INT, IN p_share_flg CHAR(1), IN p_ket VARCHAR(500), IN p_user_id INT)
BEGIN
    IF p_exec = 'N' THEN
        INSERT INTO template_surat (opd_id, jenis_disposisi, nama_format, qr_flg, qr_page, qr_xaxis, qr_yaxis, qr_size,
                                    share_flg, ket, user_id)
        VALUES (p_opd_id, p_jenis_disposisi, p_nama, p_qr_flg, p_qr_page, p_qr_xaxis, p_qr_yaxis, p_qr_size,
                p_share_flg, p_ket, p_user_id);
        SELECT LAST_INSERT_ID();
    ELSE
        UPDATE template_surat SET opd_id = p_opd_id, jenis_disposisi = p_jenis_disposisi, nama_format = p_nama,
               qr_flg = p_qr_flg, qr_page = p_qr_page, qr_xaxis = p_qr_xaxis, qr_yaxis = p_qr_yaxis, qr_size = p_qr_size,
               share_flg = p_share_flg, ket = p_ket, user_id = p_user_id
         WHERE template_id = p_data_id;
    END IF;
END //

-- A copy in OPD p_opd_id under a new name, with the same file and settings and its sign layouts.
CREATE PROCEDURE sp_copy_format_surat(IN p_data_id INT, IN p_opd_id INT, IN p_nama_format VARCHAR(200))
BEGIN
    DECLARE v_new_id INT;
    INSERT INTO template_surat (opd_id, jenis_disposisi, nama_format, nama_file, qr_flg, qr_page, qr_xaxis, qr_yaxis,
                                qr_size, share_flg, ket, user_id, flg)
    SELECT p_opd_id, jenis_disposisi, p_nama_format, nama_file, qr_flg, qr_page, qr_xaxis, qr_yaxis,
           qr_size, share_flg, ket, user_id, flg
      FROM template_surat WHERE template_id = p_data_id;
    SET v_new_id = LAST_INSERT_ID();
    INSERT INTO template_surat_sign (template_id, sign_id, sign_flg, sign_visible, sign_tag, sign_width, sign_height,
                                     sign_page, sign_xaxis, sign_yaxis)
    SELECT v_new_id, sign_id, sign_flg, sign_visible, sign_tag, sign_width, sign_height, sign_page, sign_xaxis, sign_yaxis
      FROM template_surat_sign WHERE template_id = p_data_id;
END //

CREATE PROCEDURE sp_list_template_sign(IN p_data_id INT)
BEGIN
    SELECT s.tsign_id,
           IF(t.jenis_disposisi = '1', IFNULL(p.nama_lengkap, s.sign_id), CONCAT('GRUP ', s.sign_id)) AS 'Grup/Nama Pegawai',
           s.sign_tag AS 'Sign Tag', IF(s.sign_flg = '1', 'YA', 'TIDAK') AS 'Sign',
           IF(s.sign_visible = '1', 'YA', 'TIDAK') AS 'Visible', s.sign_width AS 'Width', s.sign_height AS 'Height'
      FROM template_surat_sign s
      JOIN template_surat t ON t.template_id = s.template_id
      LEFT JOIN pegawai p ON p.user_id = s.sign_id
     WHERE s.template_id = p_data_id
     ORDER BY s.tsign_id;
END //

-- p_data_id is the template_id for 'N' and the tsign_id for 'E'; p_sign_id is the chosen pegawai,
-- kept as his grup on a BERJENJANG template ('0') and as himself on a LANGSUNG one ('1').
-- Returns 0 on an unknown template or pegawai, 1 when the grup/pegawai has a layout already, 2 when saved.
CREATE PROCEDURE sp_save_template_sign(IN p_exec CHAR(1), IN p_data_id INT, IN p_sign_id INT, IN p_sign_flg CHAR(1),
    IN p_sign_visible CHAR(1), IN p_sign_tag VARCHAR(100), IN p_sign_width INT, IN p_sign_height INT)
BEGIN
    DECLARE v_template_id INT;
    DECLARE v_sign_id INT;
    SET v_template_id = IF(p_exec = 'N', p_data_id,
                           (SELECT template_id FROM template_surat_sign WHERE tsign_id = p_data_id));
    SET v_sign_id = (SELECT IF(t.jenis_disposisi = '1', p.user_id, CAST(p.grup AS UNSIGNED))
                       FROM template_surat t JOIN pegawai p ON p.user_id = p_sign_id
                      WHERE t.template_id = v_template_id);
    IF v_sign_id IS NULL THEN
        SELECT 0;
    ELSEIF EXISTS (SELECT 1 FROM template_surat_sign WHERE template_id = v_template_id AND sign_id = v_sign_id
                      AND (p_exec = 'N' OR tsign_id <> p_data_id)) THEN
        SELECT 1;
    ELSEIF p_exec = 'N' THEN
        INSERT INTO template_surat_sign (template_id, sign_id, sign_flg, sign_visible, sign_tag, sign_width, sign_height)
        VALUES (v_template_id, v_sign_id, p_sign_flg, p_sign_visible, p_sign_tag, p_sign_width, p_sign_height);
        SELECT 2;
    ELSE
        UPDATE template_surat_sign SET sign_id = v_sign_id, sign_flg = p_sign_flg, sign_visible = p_sign_visible,
               sign_tag = p_sign_tag, sign_width = p_sign_width, sign_height = p_sign_height
         WHERE tsign_id = p_data_id;
        SELECT 2;
    END IF;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Surat keluar: outgoing letters, their numbers, signatures and routing
-- flg: 'P' in process, 'A' approved (every signer of the template signed), 'B' rejected.
-- The API writes the letter rows (suratkeluar/simpan, tolak, hapus, update_file, sign).
-- ---------------------------------------------------------------------------------------------

CREATE TABLE surat_keluar (
    surat_id      INT AUTO_INCREMENT PRIMARY KEY,
    uuid_surat    CHAR(32)      NOT NULL,
    template_id   INT           NULL,
    user_id       INT           NOT NULL,
    opd_id        INT           NOT NULL,
    tanggal_surat DATE          NOT NULL,
    nomor_surat   VARCHAR(100)  NOT NULL,
    perihal       VARCHAR(500)  NOT NULL,
    pesan         VARCHAR(1000) NOT NULL DEFAULT '',
    nama_file     VARCHAR(100)  NOT NULL,
    flg           CHAR(1)       NOT NULL DEFAULT 'P',
    created       DATETIME      NOT NULL
);

-- The signatures stamped on a letter's PDF.
CREATE TABLE surat_keluar_sign (
    surat_id INT      NOT NULL,
    user_id  INT      NOT NULL,
    tanggal  DATETIME NOT NULL,
    PRIMARY KEY (surat_id, user_id)
);

-- Per OPD the number format (placeholders ${N} ${M} ${m} ${R} ${Y} ${y} ${o}) and the next ${N}.
CREATE TABLE nomor_surat (
    nomor_id     INT AUTO_INCREMENT PRIMARY KEY,
    opd_id       INT          NOT NULL UNIQUE,
    format_surat VARCHAR(200) NOT NULL,
    counter      INT          NOT NULL
);

-- Numbers given back by rejected and deleted letters, offered again until a letter takes them.
CREATE TABLE nomor_surat_batal (
    batal_id    INT AUTO_INCREMENT PRIMARY KEY,
    opd_id      INT          NOT NULL,
    nomor_surat VARCHAR(100) NOT NULL,
    UNIQUE KEY uq_nomor_batal (opd_id, nomor_surat)
);

DELIMITER //

CREATE PROCEDURE sp_list_surat_keluar(IN p_user_id INT)
BEGIN
    CALL sp_list_filtered_surat_keluar(p_user_id, 0, 0, 2147483647);
END //

-- Month and year 0 take every month and year.
CREATE PROCEDURE sp_list_filtered_surat_keluar(IN p_user_id INT, IN p_bulan INT, IN p_tahun INT, IN p_limit INT)
BEGIN
    SELECT k.surat_id, k.uuid_surat, k.template_id, k.flg,
           DATE_FORMAT(k.tanggal_surat, '%d/%m/%Y') AS 'Tanggal Surat', k.nomor_surat AS 'Nomor Surat',
           k.perihal AS 'Perihal', IFNULL(t.nama_format, '') AS 'Format Surat',
           CASE k.flg WHEN 'A' THEN 'DISETUJUI' WHEN 'B' THEN 'DITOLAK' ELSE 'PROSES' END AS 'Status'
      FROM surat_keluar k
      LEFT JOIN template_surat t ON t.template_id = k.template_id
     WHERE k.user_id = p_user_id
       AND (p_bulan = 0 OR MONTH(k.tanggal_surat) = p_bulan) AND (p_tahun = 0 OR YEAR(k.tanggal_surat) = p_tahun)
     ORDER BY k.tanggal_surat DESC, k.surat_id DESC
     LIMIT p_limit;
END //

-- The template's sign rows, in their order, are the letter's route: a row names a grup of the
-- user's OPD (jenis_disposisi '0') or one pegawai. Recipients are the pegawai of the rows after the
-- user's own row (all rows when he has none).
CREATE PROCEDURE sp_penerima_surat_keluar_baru(IN p_user_id INT, IN p_template_id INT)
BEGIN
    SELECT p.nama_lengkap, p.user_id
      FROM template_surat t
      JOIN template_surat_sign s ON s.template_id = t.template_id
      JOIN pegawai u ON u.user_id = p_user_id
      JOIN pegawai p ON p.flg = 'A' AND p.user_id <> u.user_id
           AND IF(t.jenis_disposisi = '0', p.grup = s.sign_id AND p.opd_id = u.opd_id, p.user_id = s.sign_id)
     WHERE t.template_id = p_template_id
       AND s.tsign_id > IFNULL((SELECT MIN(m.tsign_id) FROM template_surat_sign m WHERE m.template_id = t.template_id
                                   AND m.sign_id = IF(t.jenis_disposisi = '0', u.grup, u.user_id)), 0)
     ORDER BY s.tsign_id, p.nama_lengkap;
END //

-- For a letter on its way: the next ones on its template's route, then its maker.
CREATE PROCEDURE sp_penerima_surat_keluar(IN p_user_id INT, IN p_surat_id INT)
BEGIN
    SELECT p.nama_lengkap, p.user_id
      FROM surat_keluar k
      JOIN template_surat t ON t.template_id = k.template_id
      JOIN template_surat_sign s ON s.template_id = t.template_id
      JOIN pegawai u ON u.user_id = p_user_id
      JOIN pegawai p ON p.flg = 'A' AND p.user_id NOT IN (u.user_id, k.user_id)
           AND IF(t.jenis_disposisi = '0', p.grup = s.sign_id AND p.opd_id = u.opd_id, p.user_id = s.sign_id)
     WHERE k.surat_id = p_surat_id
       AND s.tsign_id > IFNULL((SELECT MIN(m.tsign_id) FROM template_surat_sign m WHERE m.template_id = t.template_id
                                   AND m.sign_id = IF(t.jenis_disposisi = '0', u.grup, u.user_id)), 0)
    UNION ALL
    SELECT p.nama_lengkap, p.user_id FROM surat_keluar k JOIN pegawai p ON p.user_id = k.user_id
     WHERE k.surat_id = p_surat_id AND p.user_id <> p_user_id;
END //

-- Sets the OPD's format; p_nomor_awal is the next ${N} handed out.
CREATE PROCEDURE sp_save_nomor_surat(IN p_opd_id INT, IN p_format_surat VARCHAR(200), IN p_nomor_awal INT)
BEGIN
    INSERT INTO nomor_surat (opd_id, format_surat, counter) VALUES (p_opd_id, p_format_surat, p_nomor_awal)
        ON DUPLICATE KEY UPDATE format_surat = p_format_surat, counter = p_nomor_awal;
END //

-- Hands out the OPD's next counter (with its row id) and advances it.
CREATE PROCEDURE sp_get_counter_nomor_surat(IN p_opd_id INT)
BEGIN
    START TRANSACTION;
    SELECT counter, nomor_id FROM nomor_surat WHERE opd_id = p_opd_id FOR UPDATE;
    UPDATE nomor_surat SET counter = counter + 1 WHERE opd_id = p_opd_id;
    COMMIT;
END //

-- The oldest given-back number that no letter (but a rejected one) carries; NULL when none.
CREATE PROCEDURE sp_get_nomor_surat_batal(IN p_opd_id INT)
BEGIN
    SELECT b.nomor_surat FROM nomor_surat_batal b
     WHERE b.opd_id = p_opd_id
       AND NOT EXISTS (SELECT 1 FROM surat_keluar k WHERE k.opd_id = b.opd_id AND k.nomor_surat = b.nomor_surat AND k.flg <> 'B')
     ORDER BY b.batal_id LIMIT 1;
END //

-- 1 when the user is a signer (sign_flg '1') on the template's route, the letter is in process and
-- he has not signed it yet; else 0.
CREATE PROCEDURE sp_hak_sign_surat_keluar(IN p_user_id INT, IN p_template_id INT, IN p_surat_id INT)
BEGIN
    SELECT IF(EXISTS (
        SELECT 1 FROM surat_keluar k
          JOIN template_surat t ON t.template_id = p_template_id
          JOIN template_surat_sign s ON s.template_id = t.template_id AND s.sign_flg = '1'
          JOIN pegawai u ON u.user_id = p_user_id
         WHERE k.surat_id = p_surat_id AND k.flg = 'P'
           AND IF(t.jenis_disposisi = '0', u.grup = s.sign_id AND u.opd_id = k.opd_id, u.user_id = s.sign_id)
           AND NOT EXISTS (SELECT 1 FROM surat_keluar_sign g WHERE g.surat_id = k.surat_id AND g.user_id = u.user_id)), 1, 0);
END //

-- p_jenis_disposisi '0': steps the user received, else the steps he sent.
CREATE PROCEDURE sp_list_disposisi_surat_keluar(IN p_user_id INT, IN p_jenis_disposisi VARCHAR(1))
BEGIN
    SELECT d.disposisi_id, d.surat_id, d.flg, k.flg AS flg_surat,
           DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i') AS 'Tanggal', pk.nama_lengkap AS 'Pengirim',
           pn.nama_lengkap AS 'Penerima', k.nomor_surat AS 'Nomor Surat', k.perihal AS 'Perihal', d.pesan AS 'Pesan',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' ELSE 'DITERUSKAN' END AS 'Status',
           CASE k.flg WHEN 'A' THEN 'DISETUJUI' WHEN 'B' THEN 'DITOLAK' ELSE 'PROSES' END AS 'Status Surat'
      FROM disposisi d
      JOIN surat_keluar k ON k.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.jenis_surat = 'SK' AND IF(p_jenis_disposisi = '0', d.penerima_id, d.pengirim_id) = p_user_id
     ORDER BY d.disposisi_id DESC;
END //

-- The surat keluar layout of sp_detail_disposisi_surat (DisposisiController.DetailDisposisiSuratKeluar).
CREATE PROCEDURE sp_detail_disposisi_sk(IN p_disposisi_id INT)
BEGIN
    SELECT DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i'), pk.nama_lengkap, pn.nama_lengkap,
           DATE_FORMAT(k.tanggal_surat, '%d/%m/%Y'), k.nomor_surat, k.perihal, d.pesan, d.pengirim_id, d.penerima_id,
           pk.grup, pn.grup, d.flg, k.flg, k.template_id
      FROM disposisi d
      JOIN surat_keluar k ON k.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.disposisi_id = p_disposisi_id;
END //

-- Forwards the letter of step p_disposisi_id: that step is done ('F') and a new one goes out.
CREATE PROCEDURE sp_save_disposisi_surat_keluar(IN p_disposisi_id INT, IN p_pengirim_id INT, IN p_penerima_id INT,
    IN p_pesan VARCHAR(1000))
BEGIN
    UPDATE disposisi SET flg = 'F' WHERE disposisi_id = p_disposisi_id;
    INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    SELECT 'SK', surat_id, p_pengirim_id, p_penerima_id, p_pesan, NOW(), 'N' FROM disposisi WHERE disposisi_id = p_disposisi_id;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Events and QR attendance
-- jenis_event '1' UMUM (every OPD) / '2' KHUSUS DINAS (the creator's OPD); jenis_absen '1' at the
-- event's location / '2' at the office; qr_absensi is the code the attendance QR carries. The
-- attendance rows are written by the scanning side; deleting an event deletes them.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE events (
    event_id        INT AUTO_INCREMENT PRIMARY KEY,
    opd_id          INT          NOT NULL,
    user_id         INT          NOT NULL,
    jenis_event     CHAR(1)      NOT NULL,
    nama_event      VARCHAR(200) NOT NULL UNIQUE,
    tanggal_start   DATE         NOT NULL,
    tanggal_selesai DATE         NOT NULL,
    jenis_absen     CHAR(1)      NOT NULL,
    nama_lokasi     VARCHAR(200) NOT NULL,
    gps_lat         DOUBLE       NOT NULL,
    gps_lng         DOUBLE       NOT NULL,
    qr_absensi      VARCHAR(50)  NOT NULL,
    flg             CHAR(1)      NOT NULL DEFAULT 'A'
);

CREATE TABLE absensi_events (
    absen_id INT AUTO_INCREMENT PRIMARY KEY,
    event_id INT      NOT NULL,
    user_id  INT      NOT NULL,
    tanggal  DATETIME NOT NULL,
    CONSTRAINT fk_absensi_event FOREIGN KEY (event_id) REFERENCES events (event_id) ON DELETE CASCADE
);

DELIMITER //

-- The administrator sees every event, anyone else those of his OPD and the UMUM ones.
CREATE PROCEDURE sp_list_events(IN p_user_id INT)
BEGIN
    SELECT e.event_id, e.nama_event AS 'Nama Event', IF(e.jenis_event = '1', 'UMUM', 'KHUSUS DINAS') AS 'Jenis Event',
           DATE_FORMAT(e.tanggal_start, '%Y-%m-%d') AS 'Tanggal Mulai', DATE_FORMAT(e.tanggal_selesai, '%Y-%m-%d') AS 'Tanggal Selesai',
           IF(e.jenis_absen = '1', 'ABSEN DI LOKASI', 'ABSEN DI KANTOR') AS 'Jenis Absen', e.nama_lokasi AS 'Lokasi',
           o.nama_lengkap AS 'Nama OPD', e.gps_lat, e.gps_lng, e.qr_absensi, e.flg
      FROM events e
      JOIN msopd o ON o.opd_id = e.opd_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE u.grup = '0' OR e.opd_id = u.opd_id OR e.jenis_event = '1'
     ORDER BY e.tanggal_start DESC, e.event_id DESC;
END //

-- Returns 1 when the name is taken, 2 when saved; the event belongs to the creator's OPD.
CREATE PROCEDURE sp_save_event(IN p_user_id INT, IN p_jenis_event INT, IN p_nama_event VARCHAR(200),
    IN p_tanggal_start DATE, IN p_tanggal_selesai DATE, IN p_jenis_absen INT, IN p_nama_lokasi VARCHAR(200),
    IN p_gps_lat DOUBLE, IN p_gps_lng DOUBLE, IN p_qr_absensi VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM events WHERE nama_event = p_nama_event) THEN
        SELECT 1;
    ELSE
        INSERT INTO events (opd_id, user_id, jenis_event, nama_event, tanggal_start, tanggal_selesai, jenis_absen,
                            nama_lokasi, gps_lat, gps_lng, qr_absensi)
        SELECT opd_id, user_id, p_jenis_event, p_nama_event, p_tanggal_start, p_tanggal_selesai, p_jenis_absen,
               p_nama_lokasi, p_gps_lat, p_gps_lng, p_qr_absensi
          FROM pegawai WHERE user_id = p_user_id;
        SELECT 2;
    END IF;
END //

-- Date and time come as text: the attendance search filters on them with LIKE.
CREATE PROCEDURE sp_list_absensi_event(IN p_event_id INT)
BEGIN
    SELECT a.absen_id, e.nama_event AS 'Nama Event', p.nama_lengkap AS 'Nama Pegawai', o.nama_lengkap AS 'Nama OPD',
           DATE_FORMAT(a.tanggal, '%Y-%m-%d') AS 'Tanggal', DATE_FORMAT(a.tanggal, '%H:%i:%s') AS 'Jam'
      FROM absensi_events a
      JOIN events e ON e.event_id = a.event_id
      JOIN pegawai p ON p.user_id = a.user_id
      JOIN msopd o ON o.opd_id = p.opd_id
     WHERE a.event_id = p_event_id
     ORDER BY a.tanggal;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- CCTV locations, SIMAK
-- kelurahan_id / kecamatan_id are msopd rows named KELURAHAN% / KECAMATAN%; user_id is the city
-- official (grup 10-12) the camera is reserved for, 0 for none.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE cctv (
    cctv_id      INT AUTO_INCREMENT PRIMARY KEY,
    nama_lokasi  VARCHAR(200) NOT NULL UNIQUE,
    url          VARCHAR(500) NOT NULL UNIQUE,
    gps_lat      DOUBLE       NOT NULL,
    gps_lng      DOUBLE       NOT NULL,
    kelurahan_id INT          NOT NULL,
    kecamatan_id INT          NOT NULL,
    user_id      INT          NOT NULL DEFAULT 0,
    flg          CHAR(1)      NOT NULL DEFAULT 'A'
);

DELIMITER //

-- The administrator sees every camera, anyone else the unreserved ones and those reserved for him.
CREATE PROCEDURE sp_list_cctv(IN p_user_id INT)
BEGIN
    SELECT c.cctv_id, c.nama_lokasi AS 'Nama Lokasi', c.url AS 'URL', kel.nama_lengkap AS 'Kelurahan',
           kec.nama_lengkap AS 'Kecamatan', IFNULL(p.nama_lengkap, '') AS 'Khusus Untuk',
           c.gps_lat, c.gps_lng, c.kelurahan_id, c.kecamatan_id, c.user_id, c.flg
      FROM cctv c
      JOIN msopd kel ON kel.opd_id = c.kelurahan_id
      JOIN msopd kec ON kec.opd_id = c.kecamatan_id
      LEFT JOIN pegawai p ON p.user_id = c.user_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE u.grup = '0' OR c.user_id IN (0, p_user_id)
     ORDER BY c.nama_lokasi;
END //

-- p_exec 'N' adds, 'E' changes camera p_cctv_id. Returns 1 when another camera has the name or
-- the URL, 2 when saved.
CREATE PROCEDURE sp_save_simak(IN p_exec CHAR(1), IN p_nama VARCHAR(200), IN p_url VARCHAR(500), IN p_gps_lat DOUBLE,
    IN p_gps_lng DOUBLE, IN p_kelurahan_id INT, IN p_kecamatan_id INT, IN p_user_id INT, IN p_cctv_id INT)
BEGIN
    IF EXISTS (SELECT 1 FROM cctv WHERE (nama_lokasi = p_nama OR url = p_url) AND (p_exec = 'N' OR cctv_id <> p_cctv_id)) THEN
        SELECT 1;
    ELSEIF p_exec = 'N' THEN
        INSERT INTO cctv (nama_lokasi, url, gps_lat, gps_lng, kelurahan_id, kecamatan_id, user_id)
        VALUES (p_nama, p_url, p_gps_lat, p_gps_lng, p_kelurahan_id, p_kecamatan_id, p_user_id);
        SELECT 2;
    ELSE
        UPDATE cctv SET nama_lokasi = p_nama, url = p_url, gps_lat = p_gps_lat, gps_lng = p_gps_lng,
               kelurahan_id = p_kelurahan_id, kecamatan_id = p_kecamatan_id, user_id = p_user_id
         WHERE cctv_id = p_cctv_id;
        SELECT 2;
    END IF;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Announcements (pengumuman): jenis '0' city-wide (opd_id 0), '1' one OPD; the
-- attachment is stored by the API, which sets tautan (stored file name) and status_tautan '1'.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE pengumuman (
    info_id       INT AUTO_INCREMENT PRIMARY KEY,
    tanggal       DATETIME     NOT NULL,
    tanggal_akhir DATE         NOT NULL,
    jenis         CHAR(1)      NOT NULL DEFAULT '0',
    opd_id        INT          NOT NULL DEFAULT 0,
    user_id       INT          NOT NULL,
    perihal       VARCHAR(300) NOT NULL,
    isi_info      TEXT         NOT NULL,
    tautan        VARCHAR(100) NULL,
    status_tautan CHAR(1)      NOT NULL DEFAULT '0'
);

DELIMITER //

-- The administrator sees every announcement; anyone else his own and, until their last day, the
-- city-wide ones and those of his OPD.
CREATE PROCEDURE sp_list_pengumuman(IN p_user_id INT)
BEGIN
    SELECT p.info_id, p.user_id, p.isi_info, p.tautan, DATE_FORMAT(p.tanggal, '%d/%m/%Y') AS 'Tanggal',
           p.perihal AS 'Perihal', IF(p.jenis = '0', 'KOTA', o.nama_lengkap) AS 'Cakupan',
           DATE_FORMAT(p.tanggal_akhir, '%d/%m/%Y') AS 'Tanggal Akhir', pg.nama_lengkap AS 'Pembuat'
      FROM pengumuman p
      JOIN pegawai pg ON pg.user_id = p.user_id
      LEFT JOIN msopd o ON o.opd_id = p.opd_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE u.grup = '0' OR p.user_id = p_user_id
        OR ((p.jenis = '0' OR p.opd_id = u.opd_id) AND p.tanggal_akhir >= CURDATE())
     ORDER BY p.info_id DESC;
END //

-- The client reads the columns by position; only the file name (8) may be NULL.
CREATE PROCEDURE sp_detail_pengumuman(IN p_info_id INT)
BEGIN
    SELECT DATE_FORMAT(p.tanggal, '%d/%m/%Y %H:%i'), DATE_FORMAT(p.tanggal_akhir, '%d/%m/%Y'),
           IF(p.jenis = '0', 'KOTA', 'DINAS'), p.perihal, pg.nama_lengkap, IFNULL(o.nama_lengkap, 'SEMUA OPD'),
           p.isi_info, p.status_tautan, p.tautan
      FROM pengumuman p
      JOIN pegawai pg ON pg.user_id = p.user_id
      LEFT JOIN msopd o ON o.opd_id = p.opd_id
     WHERE p.info_id = p_info_id;
END //

-- Returns the new info_id.
CREATE PROCEDURE sp_save_pengumuman(IN p_tanggal_akhir VARCHAR(10), IN p_jenis CHAR(1), IN p_opd_id INT,
                                    IN p_user_id INT, IN p_perihal VARCHAR(300), IN p_isi TEXT)
BEGIN
    INSERT INTO pengumuman (tanggal, tanggal_akhir, jenis, opd_id, user_id, perihal, isi_info)
    VALUES (NOW(), p_tanggal_akhir, p_jenis, p_opd_id, p_user_id, p_perihal, p_isi);
    SELECT LAST_INSERT_ID();
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Service desk and chat: requests (created by another channel) are handled by the
-- KOMINFO office; flg 'N' new, 'P' accepted, 'S' finished. Attachments (jenis '1' of the request,
-- '2' of the reply) and chat messages are written by the API. A reply (ket_solusi, HTML) must
-- hold some text.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE mslayanan (
    layanan_id    INT AUTO_INCREMENT PRIMARY KEY,
    jenis_layanan VARCHAR(10)  NOT NULL,
    nama_layanan  VARCHAR(200) NOT NULL,
    ket           VARCHAR(200) NULL,
    flg           CHAR(1)      NOT NULL DEFAULT 'N',
    UNIQUE KEY uq_layanan (jenis_layanan, nama_layanan)
);

CREATE TABLE service_desk (
    ticket_id       INT AUTO_INCREMENT PRIMARY KEY,
    pembuat_id      INT          NOT NULL,
    opd_id          INT          NOT NULL,
    layanan_id      INT          NOT NULL,
    ket_permintaan  TEXT         NOT NULL,
    tanggal         DATETIME     NOT NULL,
    tanggal_terima  DATETIME     NULL,
    penerima_id     INT          NULL,
    penerima_opd    INT          NULL,
    ket_solusi      TEXT         NULL,
    tanggal_selesai DATETIME     NULL,
    rating          SMALLINT     NULL,
    ket_rating      VARCHAR(200) NULL,
    flg             CHAR(1)      NOT NULL DEFAULT 'N'
);

CREATE TABLE sdesk_lampiran (
    file_id     INT AUTO_INCREMENT PRIMARY KEY,
    ticket_id   INT          NOT NULL,
    jenis       CHAR(1)      NOT NULL,
    ket_file    VARCHAR(200) NOT NULL,
    nama_file   VARCHAR(100) NOT NULL,
    ext_file    VARCHAR(10)  NOT NULL,
    ukuran_file INT          NOT NULL,
    tanggal     DATETIME     NOT NULL,
    KEY ix_sdesk_lampiran (ticket_id, jenis)
);

CREATE TABLE chat_pesan (
    pesan_id INT AUTO_INCREMENT PRIMARY KEY,
    channel  VARCHAR(20) NOT NULL,
    room_id  INT         NOT NULL,
    user_id  INT         NOT NULL,
    pesan    TEXT        NOT NULL,
    tanggal  DATETIME    NOT NULL,
    KEY ix_chat_room (channel, room_id)
);

DELIMITER //

-- p_jenis '2' the open requests, '3' the finished ones. The history caller also passes p_bulan
-- and p_tahun, which MySql.Data drops as they are not declared here (a declared one would be
-- missing from the other call); the list screen narrows the history to the month itself.
CREATE PROCEDURE sp_list_service_desk(IN p_jenis CHAR(1), IN p_user_id INT)
BEGIN
    SELECT s.ticket_id, s.pembuat_id, s.flg, DATE_FORMAT(s.tanggal, '%d/%m/%Y %H:%i') AS 'Tanggal',
           pb.nama_lengkap AS 'Pemohon', o.nama_lengkap AS 'OPD', l.nama_layanan AS 'Layanan',
           s.ket_permintaan AS 'Permintaan',
           CASE s.flg WHEN 'N' THEN 'BARU' WHEN 'P' THEN 'DIPROSES' ELSE 'SELESAI' END AS 'Status',
           IFNULL(pn.nama_lengkap, '') AS 'Penerima',
           IFNULL(DATE_FORMAT(s.tanggal_selesai, '%d/%m/%Y %H:%i'), '') AS 'Tanggal Selesai'
      FROM service_desk s
      JOIN pegawai pb ON pb.user_id = s.pembuat_id
      JOIN msopd o ON o.opd_id = s.opd_id
      JOIN mslayanan l ON l.layanan_id = s.layanan_id
      LEFT JOIN pegawai pn ON pn.user_id = s.penerima_id
     WHERE IF(p_jenis = '3', s.flg = 'S', s.flg IN ('N', 'P'))
     ORDER BY IF(p_jenis = '3', s.tanggal_selesai, s.tanggal) DESC;
END //

-- The client reads the columns by position; 6 to 12 may be NULL.
CREATE PROCEDURE sp_detail_sdesk_permintaan(IN p_ticket_id INT)
BEGIN
    SELECT DATE_FORMAT(s.tanggal, '%d/%m/%Y %H:%i'), pb.nama_lengkap, o.nama_lengkap, IFNULL(pb.jabatan, ''),
           l.nama_layanan, s.ket_permintaan, DATE_FORMAT(s.tanggal_terima, '%d/%m/%Y %H:%i'), pn.nama_lengkap,
           s.ket_solusi, DATE_FORMAT(s.tanggal_selesai, '%d/%m/%Y %H:%i'), s.rating, s.ket_rating,
           DATE_FORMAT(s.tanggal, '%d %M %Y'), s.flg
      FROM service_desk s
      JOIN pegawai pb ON pb.user_id = s.pembuat_id
      JOIN msopd o ON o.opd_id = s.opd_id
      JOIN mslayanan l ON l.layanan_id = s.layanan_id
      LEFT JOIN pegawai pn ON pn.user_id = s.penerima_id
     WHERE s.ticket_id = p_ticket_id;
END //

DELIMITER ;

INSERT INTO mslayanan (jenis_layanan, nama_layanan, ket, flg) VALUES
    ('SDESK', 'PEMBUATAN AKUN EMAIL DINAS', '-', 'N'),
    ('SDESK', 'PERBAIKAN JARINGAN INTERNET', '-', 'N');

-- Two requests of Budi (OPD 1), as the request channel would have left them.
INSERT INTO service_desk (pembuat_id, opd_id, layanan_id, ket_permintaan, tanggal, flg) VALUES
    (2, 1, 2, 'Internet di ruang rapat lantai 2 tidak tersambung sejak pagi.', NOW() - INTERVAL 1 DAY, 'N'),
    (2, 1, 1, 'Mohon dibuatkan akun email dinas untuk staf baru bagian umum.', NOW(), 'N');

-- ---------------------------------------------------------------------------------------------
-- Surat khusus / multi dokumen: one header, many PDFs, each to be signed by its pegawai
-- surat_khusus.flg: 'N' new, 'P' sent, 'S' every file signed; surat_khusus_files.flg: 'N' unsigned,
-- 'A' signed. Sign box: page (0 = first) and x, y points from the page's left and bottom edges.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE surat_khusus (
    surat_id      INT AUTO_INCREMENT PRIMARY KEY,
    user_id       INT          NOT NULL,
    tanggal_surat DATE         NOT NULL,
    ket           VARCHAR(500) NOT NULL,
    sign_page     SMALLINT     NOT NULL DEFAULT 0,
    sign_xaxis    SMALLINT     NOT NULL DEFAULT 0,
    sign_yaxis    SMALLINT     NOT NULL DEFAULT 0,
    sign_width    SMALLINT     NOT NULL DEFAULT 0,
    sign_height   SMALLINT     NOT NULL DEFAULT 0,
    qr_page       SMALLINT     NOT NULL DEFAULT 0,
    qr_xaxis      SMALLINT     NOT NULL DEFAULT 0,
    qr_yaxis      SMALLINT     NOT NULL DEFAULT 0,
    qr_size       SMALLINT     NOT NULL DEFAULT 0,
    flg           CHAR(1)      NOT NULL DEFAULT 'N'
);

-- Written by the API (suratkhusus/simpan); the PDF is kept as suratkhusus/{nama_file}.
CREATE TABLE surat_khusus_files (
    file_id   INT AUTO_INCREMENT PRIMARY KEY,
    surat_id  INT          NOT NULL,
    user_id   INT          NOT NULL,
    uuid      VARCHAR(40)  NOT NULL,
    nama_file VARCHAR(100) NOT NULL,
    ket       VARCHAR(150) NOT NULL DEFAULT '',
    tanggal   DATETIME     NOT NULL,
    flg       CHAR(1)      NOT NULL DEFAULT 'N',
    KEY ix_surat_khusus_files (surat_id)
);

DELIMITER //

-- The letters the user made.
CREATE PROCEDURE sp_list_surat_khusus(IN p_user_id INT)
BEGIN
    SELECT s.surat_id, DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y') AS 'Tanggal', s.ket AS 'Keterangan',
           (SELECT COUNT(*) FROM surat_khusus_files f WHERE f.surat_id = s.surat_id) AS 'Jumlah File',
           CASE s.flg WHEN 'N' THEN 'BARU' WHEN 'P' THEN 'DIKIRIM' WHEN 'S' THEN 'SELESAI SIGN' ELSE s.flg END AS 'Status',
           s.flg
      FROM surat_khusus s
     WHERE s.user_id = p_user_id
     ORDER BY s.tanggal_surat DESC, s.surat_id DESC;
END //

CREATE PROCEDURE sp_save_surat_khusus(IN p_user_id INT, IN p_tanggal VARCHAR(10), IN p_ket VARCHAR(500),
    IN p_sign_page INT, IN p_sign_xaxis INT, IN p_sign_yaxis INT, IN p_sign_width INT, IN p_sign_height INT,
    IN p_qr_page INT, IN p_qr_xaxis INT, IN p_qr_yaxis INT, IN p_qr_size INT)
BEGIN
    INSERT INTO surat_khusus (user_id, tanggal_surat, ket, sign_page, sign_xaxis, sign_yaxis, sign_width, sign_height,
                              qr_page, qr_xaxis, qr_yaxis, qr_size, flg)
    VALUES (p_user_id, p_tanggal, p_ket, p_sign_page, p_sign_xaxis, p_sign_yaxis, p_sign_width, p_sign_height,
            p_qr_page, p_qr_xaxis, p_qr_yaxis, p_qr_size, 'N');
END //

-- Columns 0, 1 and 3 name a downloaded file ("{0}-{1}-{3}.pdf"), column 2 is the file id.
CREATE PROCEDURE sp_list_surat_khusus_files(IN p_surat_id INT)
BEGIN
    SELECT DATE_FORMAT(f.tanggal, '%Y-%m-%d') AS 'Tanggal', p.nama_lengkap AS 'Nama Pegawai', f.file_id,
           CAST(ROW_NUMBER() OVER (ORDER BY f.file_id) AS INT) AS 'No', f.user_id, f.uuid, f.ket AS 'Keterangan',
           IF(f.flg = 'A', 'SUDAH SIGN', 'BELUM SIGN') AS 'Status', f.flg
      FROM surat_khusus_files f
      JOIN pegawai p ON p.user_id = f.user_id
     WHERE f.surat_id = p_surat_id
     ORDER BY f.file_id;
END //

-- Sends the letter: the first routing step, from the maker to the chosen penerima.
CREATE PROCEDURE sp_save_kirim_surat_khusus(IN p_user_id INT, IN p_surat_id INT, IN p_penerima_id INT)
BEGIN
    INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    VALUES ('SH', p_surat_id, p_user_id, p_penerima_id, '', NOW(), 'N');
    UPDATE surat_khusus SET flg = 'P' WHERE surat_id = p_surat_id AND flg = 'N';
END //

-- p_jenis_disposisi '0': the steps the user received, else the steps he sent.
CREATE PROCEDURE sp_list_disposisi_surat_khusus(IN p_user_id INT, IN p_jenis_disposisi VARCHAR(2))
BEGIN
    SELECT d.disposisi_id, d.surat_id, d.flg, DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i') AS 'Tanggal',
           pk.nama_lengkap AS 'Pengirim', pn.nama_lengkap AS 'Penerima', s.ket AS 'Keterangan', d.pesan AS 'Pesan',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' WHEN 'F' THEN 'DITERUSKAN' ELSE d.flg END AS 'Status'
      FROM disposisi d
      JOIN surat_khusus s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.jenis_surat = 'SH'
       AND IF(p_jenis_disposisi = '0', d.penerima_id, d.pengirim_id) = p_user_id
     ORDER BY d.disposisi_id DESC;
END //

-- The multi-document layout of sp_detail_disposisi_surat (column 12 is not read).
CREATE PROCEDURE sp_detail_disposisi_sh(IN p_disposisi_id INT)
BEGIN
    SELECT DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i'), pk.nama_lengkap, pn.nama_lengkap,
           DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y'), s.ket, d.pesan, d.pengirim_id, d.penerima_id,
           pk.grup, pn.grup, d.flg, s.flg, d.jenis_surat, s.surat_id
      FROM disposisi d
      JOIN surat_khusus s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.disposisi_id = p_disposisi_id;
END //

-- Forwards a step: it becomes 'F' and a new step of the same letter goes to p_penerima_id.
CREATE PROCEDURE sp_save_disposisi_surat_khusus(IN p_disposisi_id INT, IN p_pengirim_id INT, IN p_penerima_id INT,
    IN p_pesan VARCHAR(1000))
BEGIN
    UPDATE disposisi SET flg = 'F' WHERE disposisi_id = p_disposisi_id;
    INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    SELECT 'SH', surat_id, p_pengirim_id, p_penerima_id, p_pesan, NOW(), 'N'
      FROM disposisi WHERE disposisi_id = p_disposisi_id;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Archive and per-office monitoring. The archive of an office holds its incoming
-- letters and its approved outgoing letters; their files are the ones the API keeps for them.
-- ---------------------------------------------------------------------------------------------

DELIMITER //

-- p_jenis_surat 'SM' incoming, 'SK' approved outgoing letters of p_opd_id in a month of a year.
CREATE PROCEDURE sp_list_arsip(IN p_jenis_surat VARCHAR(2), IN p_opd_id INT, IN p_bulan INT, IN p_tahun INT)
BEGIN
    IF p_jenis_surat = 'SM' THEN
        SELECT s.surat_id AS arsip_id, DATE_FORMAT(s.tanggal_surat, '%Y-%m-%d') AS tanggal_short, p.nik AS nik_pembuat,
               s.opd_id, s.pembuat_id, s.uuid_surat, DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y') AS 'Tanggal Surat',
               s.nomor_surat AS 'Nomor Surat', s.perihal AS 'Perihal', s.asal_surat AS 'Asal Surat', p.nama_lengkap AS 'Dicatat Oleh'
          FROM surat_masuk s
          JOIN pegawai p ON p.user_id = s.pembuat_id
         WHERE s.opd_id = p_opd_id AND MONTH(s.tanggal_surat) = p_bulan AND YEAR(s.tanggal_surat) = p_tahun
         ORDER BY s.tanggal_surat, s.surat_id;
    ELSEIF p_jenis_surat = 'SK' THEN
        SELECT k.surat_id AS arsip_id, DATE_FORMAT(k.tanggal_surat, '%Y-%m-%d') AS tanggal_short, p.nik AS nik_pembuat,
               k.opd_id, k.user_id AS pembuat_id, k.uuid_surat, DATE_FORMAT(k.tanggal_surat, '%d/%m/%Y') AS 'Tanggal Surat',
               k.nomor_surat AS 'Nomor Surat', k.perihal AS 'Perihal', IFNULL(t.nama_format, '') AS 'Format Surat',
               p.nama_lengkap AS 'Dibuat Oleh'
          FROM surat_keluar k
          JOIN pegawai p ON p.user_id = k.user_id
          LEFT JOIN template_surat t ON t.template_id = k.template_id
         WHERE k.opd_id = p_opd_id AND k.flg = 'A' AND MONTH(k.tanggal_surat) = p_bulan AND YEAR(k.tanggal_surat) = p_tahun
         ORDER BY k.tanggal_surat, k.surat_id;
    END IF;
END //

-- Letters of one office (p_jenis_surat 'SM' incoming, 'SK' outgoing, 'SH' multi-document) in a month of a year.
CREATE PROCEDURE sp_list_surat_by_opd(IN p_opd_id INT, IN p_jenis_surat VARCHAR(2), IN p_bulan INT, IN p_tahun INT)
BEGIN
    IF p_jenis_surat = 'SM' THEN
        SELECT s.surat_id, s.flg, DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y') AS 'Tanggal Surat', s.nomor_surat AS 'Nomor Surat',
               s.perihal AS 'Perihal', s.asal_surat AS 'Asal Surat', p.nama_lengkap AS 'Dicatat Oleh'
          FROM surat_masuk s
          JOIN pegawai p ON p.user_id = s.pembuat_id
         WHERE s.opd_id = p_opd_id AND MONTH(s.tanggal_surat) = p_bulan AND YEAR(s.tanggal_surat) = p_tahun
         ORDER BY s.tanggal_surat, s.surat_id;
    ELSEIF p_jenis_surat = 'SK' THEN
        SELECT k.surat_id, k.flg, DATE_FORMAT(k.tanggal_surat, '%d/%m/%Y') AS 'Tanggal Surat', k.nomor_surat AS 'Nomor Surat',
               k.perihal AS 'Perihal', CASE k.flg WHEN 'A' THEN 'DISETUJUI' WHEN 'B' THEN 'DITOLAK' ELSE 'PROSES' END AS 'Status',
               p.nama_lengkap AS 'Dibuat Oleh'
          FROM surat_keluar k
          JOIN pegawai p ON p.user_id = k.user_id
         WHERE k.opd_id = p_opd_id AND MONTH(k.tanggal_surat) = p_bulan AND YEAR(k.tanggal_surat) = p_tahun
         ORDER BY k.tanggal_surat, k.surat_id;
    ELSEIF p_jenis_surat = 'SH' THEN
        SELECT s.surat_id, s.flg, DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y') AS 'Tanggal Surat', s.ket AS 'Keterangan',
               (SELECT COUNT(*) FROM surat_khusus_files f WHERE f.surat_id = s.surat_id) AS 'Jumlah File',
               CASE s.flg WHEN 'N' THEN 'BARU' WHEN 'P' THEN 'DIKIRIM' WHEN 'S' THEN 'SELESAI SIGN' ELSE s.flg END AS 'Status',
               p.nama_lengkap AS 'Dibuat Oleh'
          FROM surat_khusus s
          JOIN pegawai p ON p.user_id = s.user_id
         WHERE p.opd_id = p_opd_id AND MONTH(s.tanggal_surat) = p_bulan AND YEAR(s.tanggal_surat) = p_tahun
         ORDER BY s.tanggal_surat, s.surat_id;
    END IF;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Kenpa (promotion letters): a batch of PDFs, each to be signed by its pegawai, routed in
-- disposisi_kenpa. Signed at the 'SP' box of sign_settings.
-- kenpa.flg: 'N' new, 'P' sent, 'S' every file signed; kenpa_file.flg: 'N' unsigned, 'S' signed.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE kenpa (
    kenpa_id INT AUTO_INCREMENT PRIMARY KEY,
    tanggal  DATE         NOT NULL,
    ket      VARCHAR(500) NOT NULL,
    flg      CHAR(1)      NOT NULL DEFAULT 'N'
);

-- Written by the API (kenpa/simpan); the PDF is kept as kenpa/{nama_file}.
CREATE TABLE kenpa_file (
    file_id   INT AUTO_INCREMENT PRIMARY KEY,
    kenpa_id  INT          NOT NULL,
    user_id   INT          NOT NULL,
    uuid      VARCHAR(40)  NOT NULL,
    nama_file VARCHAR(100) NOT NULL,
    ket       VARCHAR(150) NOT NULL DEFAULT '',
    tanggal   DATETIME     NOT NULL,
    flg       CHAR(1)      NOT NULL DEFAULT 'N',
    KEY ix_kenpa_file (kenpa_id)
);

-- flg: 'N' new, 'R' read, 'F' forwarded (a next step exists).
CREATE TABLE disposisi_kenpa (
    disposisi_id INT AUTO_INCREMENT PRIMARY KEY,
    kenpa_id     INT           NOT NULL,
    pengirim_id  INT           NOT NULL,
    penerima_id  INT           NOT NULL,
    pesan        VARCHAR(1000) NOT NULL DEFAULT '',
    tanggal      DATETIME      NOT NULL,
    flg          CHAR(1)       NOT NULL DEFAULT 'N',
    KEY ix_disposisi_kenpa (kenpa_id)
);

DELIMITER //

CREATE PROCEDURE sp_list_kenpa()
BEGIN
    SELECT k.kenpa_id, DATE_FORMAT(k.tanggal, '%d/%m/%Y') AS 'Tanggal', k.ket AS 'Keterangan',
           (SELECT COUNT(*) FROM kenpa_file f WHERE f.kenpa_id = k.kenpa_id) AS 'Jumlah File',
           CASE k.flg WHEN 'N' THEN 'BARU' WHEN 'P' THEN 'DIKIRIM' WHEN 'S' THEN 'SELESAI SIGN' ELSE k.flg END AS 'Status',
           k.flg
      FROM kenpa k
     ORDER BY k.tanggal DESC, k.kenpa_id DESC;
END //

-- Columns 0, 1 and 3 name a downloaded file ("{0}-{1}-{3}.pdf"), column 2 is the file id.
CREATE PROCEDURE sp_list_kenpa_files(IN p_kenpa_id INT)
BEGIN
    SELECT DATE_FORMAT(f.tanggal, '%Y-%m-%d') AS 'Tanggal', p.nama_lengkap AS 'Nama Pegawai', f.file_id,
           CAST(ROW_NUMBER() OVER (ORDER BY f.file_id) AS INT) AS 'No', f.user_id, f.uuid, f.ket AS 'Keterangan',
           IF(f.flg = 'S', 'SUDAH SIGN', 'BELUM SIGN') AS 'Status'
      FROM kenpa_file f
      JOIN pegawai p ON p.user_id = f.user_id
     WHERE f.kenpa_id = p_kenpa_id
     ORDER BY f.file_id;
END //

-- Sends the batch: the first routing step, from the sender to the chosen penerima.
CREATE PROCEDURE sp_save_kirim_kenpa(IN p_user_id INT, IN p_kenpa_id INT, IN p_penerima_id INT)
BEGIN
    INSERT INTO disposisi_kenpa (kenpa_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    VALUES (p_kenpa_id, p_user_id, p_penerima_id, '', NOW(), 'N');
    UPDATE kenpa SET flg = 'P' WHERE kenpa_id = p_kenpa_id AND flg = 'N';
END //

-- p_jenis_disposisi '0': the steps the user received, else the steps he sent; surat_id is the kenpa.
CREATE PROCEDURE sp_list_disposisi_kenpa(IN p_user_id INT, IN p_jenis_disposisi VARCHAR(2))
BEGIN
    SELECT d.disposisi_id, d.kenpa_id AS surat_id, d.flg, DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i') AS 'Tanggal',
           pk.nama_lengkap AS 'Pengirim', pn.nama_lengkap AS 'Penerima', k.ket AS 'Keterangan', d.pesan AS 'Pesan',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' WHEN 'F' THEN 'DITERUSKAN' ELSE d.flg END AS 'Status'
      FROM disposisi_kenpa d
      JOIN kenpa k ON k.kenpa_id = d.kenpa_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE IF(p_jenis_disposisi = '0', d.penerima_id, d.pengirim_id) = p_user_id
     ORDER BY d.disposisi_id DESC;
END //

-- Column 12 is not read.
CREATE PROCEDURE sp_detail_disposisi_kenpa(IN p_disposisi_id INT)
BEGIN
    SELECT DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i'), pk.nama_lengkap, pn.nama_lengkap,
           DATE_FORMAT(k.tanggal, '%d/%m/%Y'), k.ket, d.pesan, d.pengirim_id, d.penerima_id,
           pk.grup, pn.grup, d.flg, k.flg, 'SP', k.kenpa_id
      FROM disposisi_kenpa d
      JOIN kenpa k ON k.kenpa_id = d.kenpa_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.disposisi_id = p_disposisi_id;
END //

-- Forwards a step: it becomes 'F' and a new step of the same batch goes to p_penerima_id.
CREATE PROCEDURE sp_save_disposisi_kenpa(IN p_disposisi_id INT, IN p_pengirim_id INT, IN p_penerima_id INT,
    IN p_pesan VARCHAR(1000))
BEGIN
    UPDATE disposisi_kenpa SET flg = 'F' WHERE disposisi_id = p_disposisi_id;
    INSERT INTO disposisi_kenpa (kenpa_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    SELECT kenpa_id, p_pengirim_id, p_penerima_id, p_pesan, NOW(), 'N'
      FROM disposisi_kenpa WHERE disposisi_id = p_disposisi_id;
END //

DELIMITER ;
