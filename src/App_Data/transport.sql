-- The transport module's tables: the columns that its SQL names, in their plainest types.
create table collinfo (college_code text, collname text);
create table Vehicle_Details (Vehicle_ID text, Total_Seats integer);
create table TransportRouteInfo (Route text, RouteVehicle text, VehicleType text, VehNum text, Stage_Name text, Stage_Cost real,
    Start_Time text, Arr_Time text);
create table coltext (redrptname text, columnfield text, reportflag text);
create table Registration (App_No text, Roll_No text, Stud_Name text, course_id integer, Batch_Year text, college_code text,
    Student_Mobile text, Parent_Mobile text);
create table Degree (Degree_Code integer, College_Code text, Course_Name text, Dept_Name text);
create table Staff (Staff_Code text, Staff_Name text, Dept_Name text, Desig_Name text, College_Code text);
create table Fee_Category (Fee_Code integer, Fee_Name text, Fee_Amount real);
create table Master_Settings (settings text, value text);
create table CO_MasterValues (QualifyPhoto_Path text);
create table StdPhoto (app_no text, file_name text, convert_file integer, PhotoFileRef text, PhotoServerFolderPath text,
    uploaded_Date text, degree_code text, AppFromName text, AppFromView text, AppFromCode text);
create table header_setting (HeaderName text, University_Code text, Footer1 text, Footer2 text, Footer3 text, Footer4 text,
    Footer5 text);
-- SQLite's column names ignore case, so style_bold and Style_Bold are one column here.
create table Print_Master_Setting (Company_Code text, table_header_color text, style1 text, size text,
    falignment text, alignment text, falignment1 text, alignment1 text, Header_Color text, style text, size1 text,
    style_bold1 text, Caption text, tag text, Align text, Style_Name text, Style_Font text, Style_Size text, Style_Bold text, falign text, Print text);
create table headermasterSettingsTransPort (Sno integer primary key, issueType text, issueTypeno text, passType text,
    frdate text, todate text, serialnoStaff text, routeNo text);
create table printmaster_setting_transportSettings (Hmasterfk text, routeId text, busno text, intime text, outtime text);
create table Print_Stuffincharge (Stuff_Code text, Description text, Collegecode text, ModeratorClosed text, ModeratorClosedDate text);
create table Traveller_Allotment (Allot_ID integer primary key, Traveller_Type text, Roll_No text, App_No text, Name text,
    College_Code text, Dept text, Boarding_Place text, Route text, Vehicle_ID text, Seat_No integer, Allot_Date text, Fee_Type text,
    Fee_Months text, Fee_Code text, Concession real, Cost real, Cancelled integer);
