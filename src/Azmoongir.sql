create table tbl_student (idstu nvarchar(20), namestu nvarchar(50), familystu nvarchar(50), standardcode nvarchar(20), reshte nvarchar(50));
